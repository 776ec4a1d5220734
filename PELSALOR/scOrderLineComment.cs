/*
 * Holds one comment tied to an order line: its own id, the OrderLineId it belongs to, its text and
 * update date, a FwUp flag and date, and three more ids, all as plain get/set properties. It
 * matches scOrderLineStat field for field, except that it has the comment text in place of the
 * status and no OrdSectsId. The two classes use different defaults.
 */
using System;

namespace PELSALOR
{
    public class scOrderLineComment
    {

        // Private vairables for the object properties =============================
        private int _OrderLineCmtId;
        private int _OrderLineId;
        private string _OrderLineComment;
        private DateTime _OrderLineCmtUpdDt;
        private bool _OrderLineCmtFwUpFlag;
        private DateTime _OrderLineCmtFwUpDt;
        private int _OrderLineCmtFwUpTypeId;
        private int _OrderLineCmtFwUpAssocId;
        private int _OrderLineUpdAssocId;

        public int OrderLineCmtId
        {
            get { return _OrderLineCmtId; }
            set { _OrderLineCmtId = value; }
        }

        public int OrderLineId
        {
            get { return _OrderLineId; }
            set { _OrderLineId = value; }
        }

        public string OrderLineComment
        {
            get { return _OrderLineComment; }
            set { _OrderLineComment = value; }
        }

        public DateTime OrderLineCmtUpdDt
        {
            get { return _OrderLineCmtUpdDt; }
            set { _OrderLineCmtUpdDt = value; }
        }

        public bool OrderLineCmtFwUpFlag
        {
            get { return _OrderLineCmtFwUpFlag; }
            set { _OrderLineCmtFwUpFlag = value; }
        }

        public DateTime OrderLineCmtFwUpDt
        {
            get { return _OrderLineCmtFwUpDt; }
            set { _OrderLineCmtFwUpDt = value; }
        }

        public int OrderLineCmtFwUpTypeId
        {
            get { return _OrderLineCmtFwUpTypeId; }
            set { _OrderLineCmtFwUpTypeId = value; }
        }

        public int OrderLineCmtFwUpAssocId
        {
            get { return _OrderLineCmtFwUpAssocId; }
            set { _OrderLineCmtFwUpAssocId = value; }
        }

        public int OrderLineUpdAssocId
        {
            get { return _OrderLineUpdAssocId; }
            set { _OrderLineUpdAssocId = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrderLineComment" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrderLineComment() : base()
        {
            // Ids start at 0, the text starts empty, and both dates start at the fixed early
            // placeholder.
            _OrderLineCmtId = 0;
            _OrderLineId = 0;
            _OrderLineComment = "";
            _OrderLineCmtUpdDt = Convert.ToDateTime("01/01/1901");
            _OrderLineCmtFwUpFlag = false;
            _OrderLineCmtFwUpDt = Convert.ToDateTime("01/01/1901");
            // These three ids start at 1, whereas scOrderLineStat starts its matching three at 0.
            // A fresh comment and a fresh status therefore differ on these values until a caller
            // sets them.
            _OrderLineCmtFwUpTypeId = 1;
            _OrderLineCmtFwUpAssocId = 1;
            _OrderLineUpdAssocId = 1;
        }
    }
}
