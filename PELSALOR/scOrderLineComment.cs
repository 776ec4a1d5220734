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
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineCmtId;
                return functionReturnValue; }
            set { _OrderLineCmtId = value; }
        }

        public int OrderLineId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineId;
                return functionReturnValue; }
            set { _OrderLineId = value; }
        }

        public string OrderLineComment
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderLineComment;
                return functionReturnValue; }
            set { _OrderLineComment = value; }
        }

        public DateTime OrderLineCmtUpdDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineCmtUpdDt;
                return functionReturnValue; }
            set { _OrderLineCmtUpdDt = value; }
        }

        public bool OrderLineCmtFwUpFlag
        {
            get { bool functionReturnValue = default(bool);
                functionReturnValue = _OrderLineCmtFwUpFlag;
                return functionReturnValue; }
            set { _OrderLineCmtFwUpFlag = value; }
        }

        public DateTime OrderLineCmtFwUpDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineCmtFwUpDt;
                return functionReturnValue; }
            set { _OrderLineCmtFwUpDt = value; }
        }

        public int OrderLineCmtFwUpTypeId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineCmtFwUpTypeId;
                return functionReturnValue; }
            set { _OrderLineCmtFwUpTypeId = value; }
        }

        public int OrderLineCmtFwUpAssocId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineCmtFwUpAssocId;
                return functionReturnValue; }
            set { _OrderLineCmtFwUpAssocId = value; }
        }

        public int OrderLineUpdAssocId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineUpdAssocId;
                return functionReturnValue; }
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
            _OrderLineCmtId = 0;
            _OrderLineId = 0;
            _OrderLineComment = "";
            _OrderLineCmtUpdDt = Convert.ToDateTime("01/01/1901");
            _OrderLineCmtFwUpFlag = false;
            _OrderLineCmtFwUpDt = Convert.ToDateTime("01/01/1901");
            _OrderLineCmtFwUpTypeId = 1;
            _OrderLineCmtFwUpAssocId = 1;
            _OrderLineUpdAssocId = 1;
        }
    }
}
