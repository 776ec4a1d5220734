namespace PELSALOR
{
    public class scOrdersInfo
    {

        // Private vairables for the object properties =============================
        private int _OrderId;
        private string _OrderFO;
        private string _OrderJobName;
        private string _OrderPurchaser;

        public int OrderId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderId;
                return functionReturnValue; }
            set { _OrderId = value; }
        }

        public string OrderFO
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderFO;
                return functionReturnValue; }
            set { _OrderFO = value; }
        }

        public string OrderJobName
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderJobName;
                return functionReturnValue; }
            set { _OrderJobName = value; }
        }

        public string OrderPurchaser
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderPurchaser;
                return functionReturnValue; }
            set { _OrderPurchaser = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrdersInfo" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrdersInfo() : base()
        {
            _OrderId = 0;
            _OrderFO = "";
            _OrderJobName = "";
            _OrderPurchaser = "";
        }
    }
}
