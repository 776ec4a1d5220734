/*
 * Holds one order line's values: its id, assembly line id, number, quantity, SS and SL strings,
 * four dates and a shipped flag, all through plain properties. The shipped flag is one bool field
 * with two views: a 0/1 byte in OrderLineShipped and a bool in OrderLineShippedbln. Callers that
 * need a number and callers that need a bool therefore read and write the same state.
 */
using System;

namespace PELSALOR
{
    public class scOrderLinesInfo
    {

        // Private vairables for the object properties =============================
        private int _OrderLineId;
        /// <summary>
        /// Stored as _AssemLineId but exposed as AssemblyLineId, the same property name that
        /// scOrderImportInfo uses.
        /// </summary>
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
            get { return _OrderLineId; }
            set { _OrderLineId = value; }
        }

        public int AssemblyLineId
        {
            get { return _AssemLineId; }
            set { _AssemLineId = value; }
        }

        public string OrderLineNum
        {
            get { return _OrderLineNum; }
            set { _OrderLineNum = value; }
        }

        public int OrderLineQty
        {
            get { return _OrderLineQty; }
            set { _OrderLineQty = value; }
        }

        public string OrderLineSS
        {
            get { return _OrderLineSS; }
            set { _OrderLineSS = value; }
        }

        public string OrderLineSL
        {
            get { return _OrderLineSL; }
            set { _OrderLineSL = value; }
        }

        public DateTime OrderLineTargetDt
        {
            get { return _OrderLineTargetDt; }
            set { _OrderLineTargetDt = value; }
        }

        public DateTime OrderLineShipDt
        {
            get { return _OrderLineShipDt; }
            set { _OrderLineShipDt = value; }
        }

        public DateTime OrderLineShippedDt
        {
            get { return _OrderLineShippedDt; }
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
            // Turns the stored bool into 1 when it is true and 0 when it is false.
            get { byte shippedFlag = default(byte);
                if (_OrderLineShipped)
                    shippedFlag = 1;
                else
                    shippedFlag = 0;
                return shippedFlag; }
            set {
                // Any value above 0 counts as true, so writing 2 and reading back gives 1. Only 0
                // clears the flag.
                if (value > 0)
                    _OrderLineShipped = true;
                else
                    _OrderLineShipped = false;
            }
        }

        /// <summary>
        /// Bool view of the same field as OrderLineShipped, so a write through either property
        /// shows in the other.
        /// </summary>
        public bool OrderLineShippedbln
        {
            get { return _OrderLineShipped; }
            set { _OrderLineShipped = value; }
        }

        public DateTime OrderLineAssyStartDt
        {
            get { return _OrderLineAssyStartDt; }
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
            // Unlike scOrderImportInfo, the quantity starts at 0 here. Strings start empty, and
            // all four dates start at the fixed early placeholder.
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
