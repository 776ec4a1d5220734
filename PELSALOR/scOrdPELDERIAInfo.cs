/*
 * Holds one record's values on top of scOrderData: quantities, a due date, part and description
 * text, and build-related flags, dates and section numbers, each behind a plain get/set property.
 * The constructor gives every field a placeholder before any caller assigns it. OrdBldReqSect
 * packs the requested sections into one int as bits. OrdBldGetSect reads one of those bits and
 * OrdBldSetSect turns one on, both only for section numbers 1 to 32, so callers can avoid doing
 * the bit arithmetic themselves.
 */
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
        /// <summary>
        /// _PELDERIADueDt backs both PELDERIADueDt and the read-only PELDERIADueDtShort, so setting
        /// the date is the only way to change that text.
        /// </summary>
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
            get { return _OrdPELDERIAExtId; }
            set { _OrdPELDERIAExtId = value; }
        }

        public string PELDERIAOrdNbr
        {
            get { return _PELDERIAOrdNbr; }
            set { _PELDERIAOrdNbr = value; }
        }

        public string PELDERIAAsmblLn
        {
            get { return _PELDERIAAsmblLn; }
            set { _PELDERIAAsmblLn = value; }
        }

        public string PELDERIAWorkCtr
        {
            get { return _PELDERIAWorkCtr; }
            set { _PELDERIAWorkCtr = value; }
        }

        public int PELDERIAOrdQty
        {
            get { return _PELDERIAOrdQty; }
            set { _PELDERIAOrdQty = value; }
        }

        public int PELDERIAUnfilledQty
        {
            get { return _PELDERIAUnfilledQty; }
            set { _PELDERIAUnfilledQty = value; }
        }

        public int PELDERIACmplQty
        {
            get { return _PELDERIACmplQty; }
            set { _PELDERIACmplQty = value; }
        }

        public DateTime PELDERIADueDt
        {
            get { return _PELDERIADueDt; }
            set { _PELDERIADueDt = value; }
        }

        /// <summary>
        /// Gives the due date as month/day/year text. In a .NET custom format, "/" is the current
        /// culture's date separator, so the text uses whatever separator that culture defines.
        /// </summary>
        public string PELDERIADueDtShort
        {
            get { return _PELDERIADueDt.ToString("MM/dd/yyyy"); }
        }

        public int PELDERIAPrgrsPnt
        {
            get { return _PELDERIAPrgrsPnt; }
            set { _PELDERIAPrgrsPnt = value; }
        }

        public string OrdCatlgNbr
        {
            get { return _OrdCatlgNbr; }
            set { _OrdCatlgNbr = value; }
        }

        public string OrdMfgPartNbr
        {
            get { return _OrdMfgPartNbr; }
            set { _OrdMfgPartNbr = value; }
        }

        public string OrdCdDesc
        {
            get { return _OrdCdDesc; }
            set { _OrdCdDesc = value; }
        }

        public string OrdProdLn
        {
            get { return _OrdProdLn; }
            set { _OrdProdLn = value; }
        }

        public bool OrdBuildReq
        {
            get { return _OrdBuildReq; }
            set { _OrdBuildReq = value; }
        }

        public DateTime OrdBldReqDt
        {
            get { return _OrdBldReqDt; }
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
            // Bit n-1 stands for section n. A value of 6 (binary 110) means sections 2 and 3, and
            // section 32 is the sign bit, so a set that includes it reads as a negative int.
            get { return _OrdBldReqSect; }
            set { _OrdBldReqSect = value; }
        }

        public int OrdBldTimeSec
        {
            get { return _OrdBldTimeSec; }
            set { _OrdBldTimeSec = value; }
        }

        public int OrdPELDERIAExtDtlId
        {
            get { return _OrdPELDERIAExtDtlId; }
            set { _OrdPELDERIAExtDtlId = value; }
        }

        public bool OrdBldRequest
        {
            get { return _OrdBldRequest; }
            set { _OrdBldRequest = value; }
        }

        public DateTime OrdBldRequestedDt
        {
            get { return _OrdBldRequestedDt; }
            set { _OrdBldRequestedDt = value; }
        }

        public DateTime OrdBldRequiredDt
        {
            get { return _OrdBldRequiredDt; }
            set { _OrdBldRequiredDt = value; }
        }

        public int OrdBldReqShipSpt
        {
            get { return _OrdBldReqShipSpt; }
            set { _OrdBldReqShipSpt = value; }
        }

        public int OrdSectsId
        {
            get { return _OrdSectsId; }
            set { _OrdSectsId = value; }
        }

        public int OrdSectsNum
        {
            get { return _OrdSectsNum; }
            set { _OrdSectsNum = value; }
        }

        public int OrdBldReqSectQty
        {
            get { return _OrdBldReqSectQty; }
            set { _OrdBldReqSectQty = value; }
        }

        public DateTime OrdBldCompleteDt
        {
            get { return _OrdBldCompleteDt; }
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
            // Every field gets a placeholder, so no string is null and every date holds a fixed
            // early date instead of DateTime.MinValue. Because day and month are both 01 in that
            // text, the parse gives the same date whether the culture reads month or day first.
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

        public bool OrdBldGetSect(int SectNum)
        {
            bool sectRequested = false;
            // Section numbers outside 1 to 32 have no bit in an int, so they skip the test and
            // return false.
            if (SectNum > 0 & SectNum <= 32)
            {
                // 2 raised to SectNum-1 gives the section's mask; for example, SectNum 3 gives 4.
                // It is held as a long so that SectNum 32 gives 2147483648 without overflowing.
                long sectBit = checked((long)Math.Round(Math.Pow(2d, SectNum - 1)));
                // The int set is widened to long with its sign, so bit 31 survives the AND. With
                // OrdBldReqSect 5 (binary 101), SectNum 3 gives 4 & 5 = 4 and returns true, while
                // SectNum 2 gives 0 and returns false.
                sectRequested = (sectBit & OrdBldReqSect) != 0L;
            }
            return sectRequested;
        }

        /// <summary>
        /// Flags the given section (1 to 32) as requested.
        /// </summary>
        /// <remarks></remarks>

        public void OrdBldSetSect(int SectNum, object value)
        {
            // Out-of-range section numbers leave the set unchanged.
            if (SectNum > 0 & SectNum <= 32)
            {
                // ORs the section's mask into the set, so this method only adds bits: starting
                // from 0, SectNum 2 then SectNum 1 leaves 3. The unchecked cast keeps the low 32
                // bits, so SectNum 32 sets the sign bit instead of throwing. Clearing a section
                // means assigning OrdBldReqSect directly.
                _OrdBldReqSect = unchecked((int)(_OrdBldReqSect | (long)Math.Round(Math.Pow(2d, SectNum - 1))));
            }
        }
    }
}
