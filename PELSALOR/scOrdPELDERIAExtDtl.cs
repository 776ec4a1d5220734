using System;

namespace PELSALOR
{
    public class scOrdPELDERIAExtDtl
    {

        // Private vairables for the object properties =============================
        private int _OrdPELDERIAExtDtlId;
        private int _OrdPELDERIAExtId;
        private bool _OrdBldRequest;
        private DateTime _OrdBldRequestedDt;
        private DateTime _OrdBldRequiredDt;
        private int _OrdBldReqShipSpt;
        private int _OrdSectsId;
        private int _OrdBldReqSectQty;

        public int OrdPELDERIAExtDtlId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdPELDERIAExtDtlId;
                return functionReturnValue; }
            set { _OrdPELDERIAExtDtlId = value; }
        }

        public int OrdPELDERIAExtId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdPELDERIAExtId;
                return functionReturnValue; }
            set { _OrdPELDERIAExtId = value; }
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

        public int OrdBldReqSectQty
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdBldReqSectQty;
                return functionReturnValue; }
            set { _OrdBldReqSectQty = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrdPELDERIAExtDtl" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrdPELDERIAExtDtl() : base()
        {
            _OrdPELDERIAExtDtlId = 0;
            _OrdPELDERIAExtId = 0;
            _OrdBldRequest = false;
            _OrdBldRequestedDt = Convert.ToDateTime("01/01/1901");
            _OrdBldRequiredDt = Convert.ToDateTime("01/01/1901");
            _OrdBldReqShipSpt = 0;
            _OrdSectsId = 0;
            _OrdBldReqSectQty = 0;
        }
    }
}
