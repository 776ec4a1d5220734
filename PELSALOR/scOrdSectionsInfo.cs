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
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdSectsId;
                return functionReturnValue; }
            set { _OrdSectsId = value; }
        }

        public int OrdShipSplt
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdShipSplt;
                return functionReturnValue; }
            set { _OrdShipSplt = value; }
        }

        public int OrdSectsNum
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdSectsNum;
                return functionReturnValue; }
            set { _OrdSectsNum = value; }
        }

        public string OrdSectsProdNum
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrdSectsProdNum;
                return functionReturnValue; }
            set { _OrdSectsProdNum = value; }
        }

        public string OrdSectsCryptRt
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrdSectsCryptRt;
                return functionReturnValue; }
            set { _OrdSectsCryptRt = value; }
        }

        public DateTime OrdSectsRelMfg
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrdSectsRelMfg;
                return functionReturnValue; }
            set { _OrdSectsRelMfg = value; }
        }

        public string OrdSectsCurrWorkCtr
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrdSectsCurrWorkCtr;
                return functionReturnValue; }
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
