/*
 * Holds one routing step's work centers, run time, scheduled and actual dates and status code,
 * with preset defaults. scRoutingInfoProcess adds a processed flag, and scSectionsInfoProcess
 * extends that again, so every record in that chain starts with these defaults. scRoutingLabour
 * only groups related objects. The properties store and return values as given; nothing here
 * checks date order or code values.
 */
using System;

namespace PELSALOR
{
    public class scSectionsRoutingInfo
    {
        private int _RoutingId;
        private string _RoutingWorkCenter;
        private string _RoutingNextWorkCtr;
        private int _RoutingRunTimeMin;
        private DateTime _RoutingSchStartDt;
        private DateTime _RoutingSchFinishDt;
        private DateTime _RoutingActStartDt;
        private DateTime _RoutingActFinishDt;
        private DateTime _RoutingQueuedDt;
        private string _RoutingStatusCD;

        public DateTime RoutingActFinishDt
        {
            get { return _RoutingActFinishDt; }
            set { _RoutingActFinishDt = value; }
        }
        
        public DateTime RoutingActStartDt
        {
            get { return _RoutingActStartDt; }
            set { _RoutingActStartDt = value; }
        }
        
        public int RoutingId
        {
            get { return _RoutingId; }
            set { _RoutingId = value; }
        }

        public string RoutingNextWorkCtr
        {
            get { return _RoutingNextWorkCtr; }
            set { _RoutingNextWorkCtr = value; }
        }
        
        public DateTime RoutingQueuedDt
        {
            get { return _RoutingQueuedDt; }
            set { _RoutingQueuedDt = value; }
        }
        
        public int RoutingRunTimeMin
        {
            get { return _RoutingRunTimeMin; }
            set { _RoutingRunTimeMin = value; }
        }

        public DateTime RoutingSchFinishDt
        {
            get { return _RoutingSchFinishDt; }
            set { _RoutingSchFinishDt = value; }
        }
        
        public DateTime RoutingSchStartDt
        {
            get { return _RoutingSchStartDt; }
            set { _RoutingSchStartDt = value; }
        }

        public string RoutingStatusCD
        {
            get { return _RoutingStatusCD; }
            set { _RoutingStatusCD = value; }
        }
        
        public string RoutingWorkCenter
        {
            get { return _RoutingWorkCenter; }
            set { _RoutingWorkCenter = value; }
        }

        /// <summary>
        /// Scheduled start and finish default to 31 December 2019, while actual start, actual
        /// finish and queued dates default to 1 January 1901. Those strings parse the same
        /// whichever of day or month the current culture reads first, since both are 01.
        /// Work-center strings start empty rather than null, and the status code starts as "X".
        /// </summary>
        public scSectionsRoutingInfo()
        {
            _RoutingId = 0;
            _RoutingWorkCenter = "";
            _RoutingNextWorkCtr = "";
            _RoutingRunTimeMin = 0;
            _RoutingSchStartDt = new DateTime(2019, 12, 31);
            _RoutingSchFinishDt = new DateTime(2019, 12, 31);
            _RoutingActStartDt = Convert.ToDateTime("01/01/1901");
            _RoutingActFinishDt = Convert.ToDateTime("01/01/1901");
            _RoutingQueuedDt = Convert.ToDateTime("01/01/1901");
            _RoutingStatusCD = "X";
        }
    }

    /// <summary>
    /// Adds only a processed flag, which starts false because no constructor sets it. Its implicit
    /// constructor still runs the base defaults.
    /// </summary>
    public class scRoutingInfoProcess : scSectionsRoutingInfo
    {
        private Boolean _RoutingProcessed;

        public Boolean RoutingProcessed
        {
            get { return _RoutingProcessed; }
            set { _RoutingProcessed = value; }
        }
    }

    /// <summary>
    /// Groups one order section, its routing and its labour voucher. Each property stores and
    /// returns whatever was assigned, and the constructor sets none of them.
    /// </summary>
    public class scRoutingLabour
    {
        private OrdSection oSect;
        private SectionsRouting oRouting;
        private LaborVoucher oLabour;

        public OrdSection ordSection
        {
            get { return oSect; }
            set { oSect = value; }
        }

        public SectionsRouting sectionRouting
        {
            get { return oRouting; }
            set { oRouting = value; }
        }
        public LaborVoucher labourVoucher
        {
            get { return oLabour; }
            set { oLabour = value; }
        }
    }
}
