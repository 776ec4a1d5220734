/*
 * Holds one build request detail that ties a PELDERIA order extension to an order section, as
 * plain get/set properties over private fields. It carries the request flag, the requested and
 * required dates, the ship split and the section quantity. The constructor starts ids and numbers
 * at 0, the flag at false and both dates at the first day of 1901.
 */
using System;

namespace PELSALOR
{
    public class scOrdPELDERIAExtDtl
    {

        // Private vairables for the object properties =============================
        private int _OrdPELDERIAExtDtlId;
        /// <summary>
        /// Links to the parent scOrdPELDERIAExt through its OrdPELDERIAExtId.
        /// </summary>
        private int _OrdPELDERIAExtId;
        private bool _OrdBldRequest;
        private DateTime _OrdBldRequestedDt;
        private DateTime _OrdBldRequiredDt;
        private int _OrdBldReqShipSpt;
        /// <summary>
        /// Id of the section this request is for; 0 until set.
        /// </summary>
        private int _OrdSectsId;
        private int _OrdBldReqSectQty;

        public int OrdPELDERIAExtDtlId
        {
            get { return _OrdPELDERIAExtDtlId; }
            set { _OrdPELDERIAExtDtlId = value; }
        }

        public int OrdPELDERIAExtId
        {
            get { return _OrdPELDERIAExtId; }
            set { _OrdPELDERIAExtId = value; }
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

        public int OrdBldReqSectQty
        {
            get { return _OrdBldReqSectQty; }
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
            // Both dates parse the same under any culture's day and month order, since both parts
            // are 01.
            _OrdBldRequestedDt = Convert.ToDateTime("01/01/1901");
            _OrdBldRequiredDt = Convert.ToDateTime("01/01/1901");
            _OrdBldReqShipSpt = 0;
            _OrdSectsId = 0;
            _OrdBldReqSectQty = 0;
        }
    }
}
