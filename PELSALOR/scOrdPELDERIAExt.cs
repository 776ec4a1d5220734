/*
 * Holds one PELDERIA order extension of an order line as plain get/set properties over private
 * fields, covering ids, quantities, the due date and part details. Apart from the read-only
 * PELDERIADueDtShort, each property only reads or writes its field. The constructor gives every
 * field a starting value, so no string is null.
 */
using System;

namespace PELSALOR
{
    public class scOrdPELDERIAExt
    {

        // Private vairables for the object properties =============================
        private int _OrdPELDERIAExtId;
        /// <summary>
        /// Id of the order line this extension belongs to; it is 0 until set.
        /// </summary>
        private int _OrderLineId;
        private string _PELDERIAOrdNbr;
        private string _PELDERIAAsmblLn;
        private string _PELDERIAWorkCtr;
        private int _PELDERIAOrdQty;
        private int _PELDERIAUnfilledQty;
        private int _PELDERIACmplQty;
        /// <summary>
        /// Read by PELDERIADueDtShort; it holds the constructor's 1901 date until set.
        /// </summary>
        private DateTime _PELDERIADueDt;
        private int _PELDERIAPrgrsPnt;
        private string _OrdCatlgNbr;
        private string _OrdMfgPartNbr;
        private string _OrdCdDesc;
        private string _OrdProdLn;
        private int _OrdBldTimeSec;

        public int OrdPELDERIAExtId
        {
            get { return _OrdPELDERIAExtId; }
            set { _OrdPELDERIAExtId = value; }
        }

        public int OrderLineId
        {
            get { return _OrderLineId; }
            set { _OrderLineId = value; }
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
        /// Read-only, with no backing field of its own: it formats _PELDERIADueDt as a two-digit
        /// month, two-digit day and four-digit year. The '/' in the format is replaced by the
        /// current culture's date separator, so a culture using '.' gives MM.dd.yyyy.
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

        public int OrdBldTimeSec
        {
            get { return _OrdBldTimeSec; }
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
            // Strings start empty, numbers start at 0, and the due date starts at the first day of
            // 1901.
            _OrdPELDERIAExtId = 0;
            _OrderLineId = 0;
            _PELDERIAOrdNbr = "";
            _PELDERIAAsmblLn = "";
            _PELDERIAWorkCtr = "";
            _PELDERIAOrdQty = 0;
            _PELDERIAUnfilledQty = 0;
            _PELDERIACmplQty = 0;
            // Convert.ToDateTime parses with the current culture; because day and month are both
            // 01, the result is the same whichever of them the culture puts first.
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
