using System;

namespace PELSALOR
{
    public class scOrderLinesInfo
    {

        // Private vairables for the object properties =============================
        private int _OrderLineId;
        private int _AssemLineId;
        private string _OrderLineNum;
        private int _OrderLineQty;
        private string _OrderLineSS;
        private string _OrderLineSL;
        private DateTime _OrderLineTargetDt;
        private DateTime _OrderLineShipDt;
        private DateTime _OrderLineShippedDt;
        private bool _OrderLineShipped;
        private DateTime _OrderLineAssyStartDt;

        public int OrderLineId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineId;
                return functionReturnValue; }
            set { _OrderLineId = value; }
        }

        public int AssemblyLineId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _AssemLineId;
                return functionReturnValue; }
            set { _AssemLineId = value; }
        }

        public string OrderLineNum
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderLineNum;
                return functionReturnValue; }
            set { _OrderLineNum = value; }
        }

        public int OrderLineQty
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineQty;
                return functionReturnValue; }
            set { _OrderLineQty = value; }
        }

        public string OrderLineSS
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderLineSS;
                return functionReturnValue; }
            set { _OrderLineSS = value; }
        }

        public string OrderLineSL
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderLineSL;
                return functionReturnValue; }
            set { _OrderLineSL = value; }
        }

        public DateTime OrderLineTargetDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineTargetDt;
                return functionReturnValue; }
            set { _OrderLineTargetDt = value; }
        }

        public DateTime OrderLineShipDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineShipDt;
                return functionReturnValue; }
            set { _OrderLineShipDt = value; }
        }

        public DateTime OrderLineShippedDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineShippedDt;
                return functionReturnValue; }
            set { _OrderLineShippedDt = value; }
        }

        /// <summary>
        /// Shipped flag as a byte: 1 when shipped, 0 otherwise.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public byte OrderLineShipped
        {
            get { byte functionReturnValue = default(byte);
                if (_OrderLineShipped)
                    functionReturnValue = 1;
                else
                    functionReturnValue = 0;
                return functionReturnValue; }
            set {
                if (value > 0)
                    _OrderLineShipped = true;
                else
                    _OrderLineShipped = false;
            }
        }

        public bool OrderLineShippedbln
        {
            get { bool functionReturnValue = default(bool);
                functionReturnValue = _OrderLineShipped;
                return functionReturnValue; }
            set { _OrderLineShipped = value; }
        }

        public DateTime OrderLineAssyStartDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineAssyStartDt;
                return functionReturnValue; }
            set { _OrderLineAssyStartDt = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrderLinesInfo" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrderLinesInfo() : base()
        {
            _OrderLineId = 0;
            _AssemLineId = 0;
            _OrderLineNum = "";
            _OrderLineQty = 0;
            _OrderLineSS = "";
            _OrderLineSL = "";
            _OrderLineTargetDt = Convert.ToDateTime("01/01/1901");
            _OrderLineShipDt = Convert.ToDateTime("01/01/1901");
            _OrderLineShippedDt = Convert.ToDateTime("01/01/1901");
            _OrderLineShipped = false;
            _OrderLineAssyStartDt = Convert.ToDateTime("01/01/1901");
        }
    }
}
