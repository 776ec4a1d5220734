/*
 * Holds one order's id, FO text, job name and purchaser as plain get/set properties.
 * scOrderImportInfo carries the same four values in its own separate fields.
 */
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
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        public string OrderFO
        {
            get { return _OrderFO; }
            set { _OrderFO = value; }
        }

        public string OrderJobName
        {
            get { return _OrderJobName; }
            set { _OrderJobName = value; }
        }

        public string OrderPurchaser
        {
            get { return _OrderPurchaser; }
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
            // Starts the id at 0 and the three strings empty, so readers get "" rather than null
            // until a caller assigns them.
            _OrderId = 0;
            _OrderFO = "";
            _OrderJobName = "";
            _OrderPurchaser = "";
        }
    }
}
