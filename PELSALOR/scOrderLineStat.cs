using System;

namespace PELSALOR
{
    public class scOrderLineStat
    {

        // Private vairables for the object properties =============================
        private int _OrderLineStatId;
        private int _OrderLineId;
        private int _OrdSectsId;
        private string _OrderLineStatus;
        private DateTime _OrderLineStatUpdDt;
        private bool _OrderLineStatFwUpFlag;
        private DateTime _OrderLineStatFwUpDt;
        private int _OrderLineStatFwUpTypeId;
        private int _OrderLineStatFwUpAssocId;
        private int _OrderLineUpdAssocId;


        //### System parameters ###************************************************
        /// <summary>
        /// Sets and gets the order line status id.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public int OrderLineStatId
        {
            get { return _OrderLineStatId; }
            set { _OrderLineStatId = value; }
        }

        /// <summary>
        /// Reference to the appropiate order line.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public int OrderLineId
        {
            get { return _OrderLineId; }
            set { _OrderLineId = value; }
        }

        /// <summary>
        /// Reference to the appropiate ordsection order id.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public int OrdSectsId
        {
            get { return _OrdSectsId; }
            set { _OrdSectsId = value; }
        }

        /// <summary>
        /// CRT order status associated with this object.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public string OrderLineStatus
        {
            get { return _OrderLineStatus; }
            set { _OrderLineStatus = value; }
        }

        /// <summary>
        /// Creation or last update date.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public DateTime OrderLineStatUpdDt
        {
            get { return _OrderLineStatUpdDt; }
            set { _OrderLineStatUpdDt = value; }
        }

        /// <summary>
        /// If true requires FW updates, false no need to update FW.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public bool OrderLineStatFwUpFlag
        {
            get { return _OrderLineStatFwUpFlag; }
            set { _OrderLineStatFwUpFlag = value; }
        }

        /// <summary>
        /// FW update date.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public DateTime OrderLineStatFwUpDt
        {
            get { return _OrderLineStatFwUpDt; }
            set { _OrderLineStatFwUpDt = value; }
        }

        /// <summary>
        /// Reference to the FW machine type where the status is to be updated.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public int OrderLineStatFwUpTypeId
        {
            get { return _OrderLineStatFwUpTypeId; }
            set { _OrderLineStatFwUpTypeId = value; }
        }

        /// <summary>
        /// Reference to the FW machine where the status is to be updated.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public int OrderLineStatFwUpAssocId
        {
            get { return _OrderLineStatFwUpAssocId; }
            set { _OrderLineStatFwUpAssocId = value; }
        }

        /// <summary>
        /// If this is zero the creator/updator is the program, otherwise it shows the user that created or last updated this status.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public int OrderLineUpdAssocId
        {
            get { return _OrderLineUpdAssocId; }
            set { _OrderLineUpdAssocId = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrderLineStat" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrderLineStat() : base()
        {
            _OrderLineStatId = 0;
            _OrderLineId = 0;
            _OrdSectsId = 0;
            _OrderLineStatus = "";
            _OrderLineStatUpdDt = Convert.ToDateTime("01/01/1901");
            _OrderLineStatFwUpFlag = false;
            _OrderLineStatFwUpDt = Convert.ToDateTime("01/01/1901");
            _OrderLineStatFwUpTypeId = 0;
            _OrderLineStatFwUpAssocId = 0;
            _OrderLineUpdAssocId = 0;
        }

    }
}
