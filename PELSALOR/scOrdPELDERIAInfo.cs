using System;

namespace PELSALOR
{
    public class scOrdPELDERIAInfo : scOrderData
    {

        // Private vairables for the object properties =============================
        private int _OrdPELDERIAExtId;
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
        private bool _OrdBuildReq;
        private DateTime _OrdBldReqDt;
        private int _OrdBldReqSect;
        private int _OrdBldTimeSec;
        private int _OrdPELDERIAExtDtlId;
        private bool _OrdBldRequest;
        private DateTime _OrdBldRequestedDt;
        private DateTime _OrdBldRequiredDt;
        private int _OrdBldReqShipSpt;
        private int _OrdSectsId;
        private int _OrdSectsNum;
        private int _OrdBldReqSectQty;
        private DateTime _OrdBldCompleteDt;

        public int OrdPELDERIAExtId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdPELDERIAExtId;
                return functionReturnValue; }
            set { _OrdPELDERIAExtId = value; }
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

        public bool OrdBuildReq
        {
            get { bool functionReturnValue = default(bool);
                functionReturnValue = _OrdBuildReq;
                return functionReturnValue; }
            set { _OrdBuildReq = value; }
        }

        public DateTime OrdBldReqDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrdBldReqDt;
                return functionReturnValue; }
            set { _OrdBldReqDt = value; }
        }

        /// <summary>
        /// Requested sections, one bit per section number.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public int OrdBldReqSect
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdBldReqSect;
                return functionReturnValue; }
            set { _OrdBldReqSect = value; }
        }

        public int OrdBldTimeSec
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdBldTimeSec;
                return functionReturnValue; }
            set { _OrdBldTimeSec = value; }
        }

        public int OrdPELDERIAExtDtlId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdPELDERIAExtDtlId;
                return functionReturnValue; }
            set { _OrdPELDERIAExtDtlId = value; }
        }

        public bool OrdBldRequest
        {
            get { bool functionReturnValue = default(bool);
                functionReturnValue = _OrdBldRequest;
                return functionReturnValue; }
            set { _OrdBldRequest = value; }
        }

        public DateTime OrdBldRequestedDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrdBldRequestedDt;
                return functionReturnValue; }
            set { _OrdBldRequestedDt = value; }
        }

        public DateTime OrdBldRequiredDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrdBldRequiredDt;
                return functionReturnValue; }
            set { _OrdBldRequiredDt = value; }
        }

        public int OrdBldReqShipSpt
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdBldReqShipSpt;
                return functionReturnValue; }
            set { _OrdBldReqShipSpt = value; }
        }

        public int OrdSectsId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdSectsId;
                return functionReturnValue; }
            set { _OrdSectsId = value; }
        }

        public int OrdSectsNum
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdSectsNum;
                return functionReturnValue; }
            set { _OrdSectsNum = value; }
        }

        public int OrdBldReqSectQty
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdBldReqSectQty;
                return functionReturnValue; }
            set { _OrdBldReqSectQty = value; }
        }

        public DateTime OrdBldCompleteDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrdBldCompleteDt;
                return functionReturnValue; }
            set { _OrdBldCompleteDt = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrdPELDERIAInfo" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrdPELDERIAInfo() : base()
        {
            _OrdPELDERIAExtId = 0;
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
            _OrdBuildReq = false;
            _OrdBldReqDt = Convert.ToDateTime("01/01/1901");
            _OrdBldReqSect = 0;
            _OrdBldTimeSec = 0;
            _OrdPELDERIAExtDtlId = 0;
            _OrdBldRequest = false;
            _OrdBldRequestedDt = Convert.ToDateTime("01/01/1901");
            _OrdBldRequiredDt = Convert.ToDateTime("01/01/1901");
            _OrdBldReqShipSpt = 0;
            _OrdSectsId = 0;
            _OrdSectsNum = 0;
            _OrdBldReqSectQty = 0;
            _OrdBldCompleteDt = Convert.ToDateTime("01/01/1901");
        }

        /// <summary>
        /// True when the given section (1 to 32) is flagged as requested.
        /// </summary>
        /// <remarks></remarks>

        public bool get_OrdBldGetSect(int SectNum)
        {
            bool functionReturnValue = false;
            if (SectNum > 0 & SectNum <= 32)
            {
                long sectBit = checked((long)Math.Round(Math.Pow(2d, (double)(SectNum - 1))));
                functionReturnValue = (sectBit & (long)OrdBldReqSect) != 0L;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Flags the given section (1 to 32) as requested.
        /// </summary>
        /// <remarks></remarks>

        public void set_OrdBldSetSect(int SectNum, object value)
        {
            if (SectNum > 0 & SectNum <= 32)
            {
                _OrdBldReqSect = unchecked((int)(_OrdBldReqSect | (long)Math.Round(Math.Pow(2d, (double)(SectNum - 1)))));
            }
        }
    }
}
