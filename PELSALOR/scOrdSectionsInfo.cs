/*
 * Holds one section's values: three ints (OrdSectsId, OrdShipSplt, OrdSectsNum), three strings and
 * one date, each behind a plain get/set property with no checks. The names OrdSectsId and
 * OrdSectsNum also appear on scOrdPELDERIAInfo and scOrderImportInfo. The classes share no code,
 * though, so values pass between them only when a caller copies them.
 */
using System;

namespace PELSALOR
{
    public class scOrdSectionsInfo
    {

        // Private vairables for the object properties =============================
        private int _OrdSectsId;
        private int _OrdShipSplt;
        private int _OrdSectsNum;
        private string _OrdSectsProdNum;
        private string _OrdSectsCryptRt;
        private DateTime _OrdSectsRelMfg;
        private string _OrdSectsCurrWorkCtr;

        public int OrdSectsId
        {
            get { return _OrdSectsId; }
            set { _OrdSectsId = value; }
        }

        public int OrdShipSplt
        {
            get { return _OrdShipSplt; }
            set { _OrdShipSplt = value; }
        }

        public int OrdSectsNum
        {
            get { return _OrdSectsNum; }
            set { _OrdSectsNum = value; }
        }

        public string OrdSectsProdNum
        {
            get { return _OrdSectsProdNum; }
            set { _OrdSectsProdNum = value; }
        }

        public string OrdSectsCryptRt
        {
            get { return _OrdSectsCryptRt; }
            set { _OrdSectsCryptRt = value; }
        }

        public DateTime OrdSectsRelMfg
        {
            get { return _OrdSectsRelMfg; }
            set { _OrdSectsRelMfg = value; }
        }

        public string OrdSectsCurrWorkCtr
        {
            get { return _OrdSectsCurrWorkCtr; }
            set { _OrdSectsCurrWorkCtr = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrdSectionsInfo" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrdSectionsInfo() : base()
        {
            // Sets every field to 0, an empty string or the fixed early placeholder date, so a new
            // object never returns a null string.
            _OrdSectsId = 0;
            _OrdShipSplt = 0;
            _OrdSectsNum = 0;
            _OrdSectsProdNum = "";
            _OrdSectsCryptRt = "";
            _OrdSectsRelMfg = Convert.ToDateTime("01/01/1901");
            _OrdSectsCurrWorkCtr = "";
        }
    }
}
