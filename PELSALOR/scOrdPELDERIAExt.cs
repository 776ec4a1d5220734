using System;

namespace PELSALOR
{
    public class scOrdPELDERIAExt
    {

        // Private vairables for the object properties =============================
        private int _OrdPELDERIAExtId;
        private int _OrderLineId;
        private string _PELDERIAOrdNbr;
        private string _PELDERIAAsmblLn;
        private string _PELDERIAWorkCtr;
        private int _PELDERIAOrdQty;
        private int _PELDERIAUnfilledQty;
        private int _PELDERIACmplQty;
        private DateTime _PELDERIADueDt;
        private int _PELDERIAPrgrsPnt;
        private string _OrdCatlgNbr;
        private string _OrdMfgPartNbr;
        private string _OrdCdDesc;
        private string _OrdProdLn;
        private int _OrdBldTimeSec;

        public int OrdPELDERIAExtId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdPELDERIAExtId;
                return functionReturnValue; }
            set { _OrdPELDERIAExtId = value; }
        }

        public int OrderLineId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineId;
                return functionReturnValue; }
            set { _OrderLineId = value; }
        }

        public string PELDERIAOrdNbr
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _PELDERIAOrdNbr;
                return functionReturnValue; }
            set { _PELDERIAOrdNbr = value; }
        }

        public string PELDERIAAsmblLn
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _PELDERIAAsmblLn;
                return functionReturnValue; }
            set { _PELDERIAAsmblLn = value; }
        }

        public string PELDERIAWorkCtr
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _PELDERIAWorkCtr;
                return functionReturnValue; }
            set { _PELDERIAWorkCtr = value; }
        }

        public int PELDERIAOrdQty
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _PELDERIAOrdQty;
                return functionReturnValue; }
            set { _PELDERIAOrdQty = value; }
        }

        public int PELDERIAUnfilledQty
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _PELDERIAUnfilledQty;
                return functionReturnValue; }
            set { _PELDERIAUnfilledQty = value; }
        }

        public int PELDERIACmplQty
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _PELDERIACmplQty;
                return functionReturnValue; }
            set { _PELDERIACmplQty = value; }
        }

        public DateTime PELDERIADueDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _PELDERIADueDt;
                return functionReturnValue; }
            set { _PELDERIADueDt = value; }
        }

        public string PELDERIADueDtShort
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _PELDERIADueDt.ToString("MM/dd/yyyy");
                return functionReturnValue; }
        }

        public int PELDERIAPrgrsPnt
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _PELDERIAPrgrsPnt;
                return functionReturnValue; }
            set { _PELDERIAPrgrsPnt = value; }
        }

        public string OrdCatlgNbr
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrdCatlgNbr;
                return functionReturnValue; }
            set { _OrdCatlgNbr = value; }
        }

        public string OrdMfgPartNbr
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrdMfgPartNbr;
                return functionReturnValue; }
            set { _OrdMfgPartNbr = value; }
        }

        public string OrdCdDesc
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrdCdDesc;
                return functionReturnValue; }
            set { _OrdCdDesc = value; }
        }

        public string OrdProdLn
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrdProdLn;
                return functionReturnValue; }
            set { _OrdProdLn = value; }
        }

        public int OrdBldTimeSec
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdBldTimeSec;
                return functionReturnValue; }
            set { _OrdBldTimeSec = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrdPELDERIAExt" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrdPELDERIAExt() : base()
        {
            _OrdPELDERIAExtId = 0;
            _OrderLineId = 0;
            _PELDERIAOrdNbr = "";
            _PELDERIAAsmblLn = "";
            _PELDERIAWorkCtr = "";
            _PELDERIAOrdQty = 0;
            _PELDERIAUnfilledQty = 0;
            _PELDERIACmplQty = 0;
            _PELDERIADueDt = Convert.ToDateTime("01/01/1901");
            _PELDERIAPrgrsPnt = 0;
            _OrdCatlgNbr = "";
            _OrdMfgPartNbr = "";
            _OrdCdDesc = "";
            _OrdProdLn = "";
            _OrdBldTimeSec = 0;
        }
    }
}
