using System;
using Microsoft.VisualBasic;

namespace PELSALOR
{
    public class scMESOrderInfo
    {
        //table: fm_orders
        //id: int, order_fo: nvarchar, order_jobtype: nvarchar, order_jobnm: nvarchar, order_prch: nvarchar, order_comdt: date
        //table: fm_orderlines
        //id: int, fm_orders_id: int, j_assemblylines_id: int, orderline_num: nvarchar, orderline_qty: int, orderline_ss: int, orderline_sl: int,
        //orderline_targetdt: date, orderline_shipdt: date, orderline_shippeddt: date, orderline_shipped: bit
        //table: fm_ordsections
        //id: int, fm_orderlines_id: int, ordsects_num: int, ordsects_splt: int, ordsects_prodnum: nvarchar, ordsects_cryptrt: nvarchar, ordsects_currworkctr: nvarchar
        //table: fm_sectrouting
        //id: int, fm_ordsections_id: int, routing_wrkctr: nvarchar, routing_nxtwrkctr: nvarchar, routing_runtimemin: int,
        //routing_sch_startdt: date, routing_sch_finishdt: date, routing_act_startdt: date, routing_act_finishdt: date, routing_shipped: bit

        int _OrderId;
        int _SEPlantId;
        int _AssemLineId;        
        string _OrderFO;//Factory Order
        string _OrderJobName;//job type cf/share/pool/cb
        string _OrderPurchaser;//customer
        int _OrderLineId;
        string _OrderLineNum;//line number display
        int _OrderLineQty;
        string _OrderLineSS;
        string _OrderLineSL;
        DateTime _OrderLineTargetDt;//target order complete date
        DateTime _OrderLineShipDt;//promised ship date
        DateTime _OrderLineShippedDt;
        bool _OrderLineShipped;
        int _OrdSectsId;
        int _OrdSectsNum;//shipt/dt number to be paired with displaylinenum, displaynum is OE number
        int _OrdShipSplt;//shipt simpliest way WA=0, MA=1, FL=2
        string _OrdSectsProdNum;//unique number for tracking
        string _OrdSectsCryptRt;//encrypted routing
        string _OrdSectsCurrWorkCtr;//current workcenter used for QI
        int _RoutingId;
        string _RoutingWorkCenter;//work center location on floor
        string _RoutingNextWorkCtr;//next work center location on floor
        int _RoutingRunTimeMin;//run time in minutes
        DateTime _RoutingSchStartDt;//scheduled start date
        DateTime _RoutingSchFinishDt;//scheduled end date
        DateTime _RoutingActStartDt;//actual start date
        DateTime _RoutingActFinishDt;//actual end date        
        DateTime _RoutingQueuedDt;//added to queue date
       
        string _RoutingStatusCD; 

        bool _RoutingProcessed;//next routin has been processed by QI

        //---------------get formatted data objects-----------------

        public object Order
        {
            get
            {
                scOrdersInfo OutOrder = new scOrdersInfo();
                OutOrder.OrderId = _OrderId;
                OutOrder.OrderFO  = Strings.Trim(_OrderFO);
                OutOrder.OrderJobName = Strings.Trim(_OrderJobName);
                OutOrder.OrderPurchaser = Strings.Trim(_OrderPurchaser);

                return OutOrder;
            }
        }

        public scOrderLinesInfo OrderLine
        {
            get
            {
                scOrderLinesInfo OutOrderLine = new scOrderLinesInfo();
                OutOrderLine.OrderLineId = _OrderLineId;
                OutOrderLine.AssemblyLineId = _AssemLineId;
                OutOrderLine.OrderLineNum = Strings.Trim(_OrderLineNum);
                OutOrderLine.OrderLineQty = _OrderLineQty;
                OutOrderLine.OrderLineSS = Strings.Trim(_OrderLineSS);
                OutOrderLine.OrderLineSL = Strings.Trim(_OrderLineSL);
                OutOrderLine.OrderLineTargetDt = _OrderLineTargetDt;
                OutOrderLine.OrderLineShipDt = _OrderLineShipDt;
                OutOrderLine.OrderLineShippedDt = _OrderLineShippedDt;
                OutOrderLine.OrderLineShippedbln = _OrderLineShipped;

                return OutOrderLine;
            }
        }

        public scOrdSectionsInfo OrdSection
        {
            get
            {
                scOrdSectionsInfo OutOrdSection = new scOrdSectionsInfo();
                OutOrdSection.OrdSectsId = _OrdSectsId;
                OutOrdSection.OrdSectsNum = _OrdSectsNum;
                OutOrdSection.OrdSectsProdNum = Strings.Trim(_OrdSectsProdNum);
                OutOrdSection.OrdSectsCurrWorkCtr = Strings.Trim(_OrdSectsCurrWorkCtr);
                OutOrdSection.OrdSectsCryptRt = Strings.Trim(_OrdSectsCryptRt);

                return OutOrdSection;
            }
        }

        public scSectionsRoutingInfo OrdRouting
        {
            get
            {
                scSectionsRoutingInfo OutRouting = new scSectionsRoutingInfo();
                OutRouting.RoutingId = _RoutingId;
                OutRouting.RoutingWorkCenter = Strings.Trim(_RoutingWorkCenter);
                OutRouting.RoutingNextWorkCtr = Strings.Trim(_RoutingNextWorkCtr);
                OutRouting.RoutingRunTimeMin = _RoutingRunTimeMin;
                OutRouting.RoutingSchStartDt = _RoutingSchStartDt;
                OutRouting.RoutingSchFinishDt = _RoutingSchFinishDt;
                OutRouting.RoutingActStartDt = _RoutingActStartDt;
                OutRouting.RoutingActFinishDt = _RoutingActFinishDt;

                return OutRouting;
            }
        }
     
        //--------------public properites-------------

        public int OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        public int SEPlantId
        {
            get { return _SEPlantId; }
            set { _SEPlantId = value; }
        }

        public int AssemblyLineId
        {
            get { return _AssemLineId; }
            set { _AssemLineId = value; }
        }

        public string OrderFO
        {
            get { return _OrderFO; }
            set { _OrderFO = value; }
        }

        public string OrderJobName
        {
            get { return _OrderJobName; }
            set { _OrderJobName = value; }
        }

        public string OrderPurchaser
        {
            get { return _OrderPurchaser; }
            set { _OrderPurchaser = value; }
        }

        public int OrderLineId
        {
            get { return _OrderLineId; }
            set { _OrderLineId = value; }
        }

        public string OrderLineNum
        {
            get { return _OrderLineNum; }
            set { _OrderLineNum = value; }
        }

        public int OrderLineQty
        {
            get { return _OrderLineQty; }
            set { _OrderLineQty = value; }
        }

        public string OrderLineSS
        {
            get { return _OrderLineSS; }
            set { _OrderLineSS = value; }
        }

        public string OrderLineSL
        {
            get { return _OrderLineSL; }
            set { _OrderLineSL = value; }
        }

        public DateTime OrderLineTargetDt
        {
            get { return _OrderLineTargetDt; }
            set { _OrderLineTargetDt = value; }
        }

        public DateTime OrderLineShipDt
        {
            get { return _OrderLineShipDt; }
            set { _OrderLineShipDt = value; }
        }

        public DateTime OrderLineShippedDt
        {
            get { return _OrderLineShippedDt; }
            set { _OrderLineShippedDt = value; }
        }

        public byte OrderLineShipped
        {
            get { return (byte)(_OrderLineShipped ? 1 : 0); }
            set
            {
                if (value > 0)
                    _OrderLineShipped = true;
                else
                    _OrderLineShipped = false;
            }
        }

        public bool OrderLineShippedbln
        {
            get { return _OrderLineShipped; }
            set { _OrderLineShipped = value; }
        }       

        //ordersectsplt:

        public int OrdShipSplt
        {
            get { return _OrdShipSplt; }
            set { _OrdShipSplt = value; }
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

        public string OrdSectsCurrWorkCtr
        {
            get { return _OrdSectsCurrWorkCtr; }
            set { _OrdSectsCurrWorkCtr = value; }
        }

        //ordroutings:

        public int RoutingId
        {
            get { return _RoutingId; }
            set { _RoutingId = value; }
        }

        public string RoutingWorkCenter
        {
            get { return _RoutingWorkCenter; }
            set { _RoutingWorkCenter = value; }
        }

        public string RoutingNextWorkCtr
        {
            get { return _RoutingNextWorkCtr; }
            set { _RoutingNextWorkCtr = value; }
        }

        public int RoutingRunTimeMin
        {
            get { return _RoutingRunTimeMin; }
            set { _RoutingRunTimeMin = value; }
        }

        public DateTime RoutingSchStartDt
        {
            get { return _RoutingSchStartDt; }
            set { _RoutingSchStartDt = value; }
        }

        public DateTime RoutingSchFinishDt
        {
            get { return _RoutingSchFinishDt; }
            set { _RoutingSchFinishDt = value; }
        }

        public DateTime RoutingActStartDt
        {
            get { return _RoutingActStartDt; }
            set { _RoutingActStartDt = value; }
        }

        public DateTime RoutingActFinishDt
        {
            get { return _RoutingActFinishDt; }
            set { _RoutingActFinishDt = value; }
        }

        public DateTime RoutingQueuedDt
        {
            get { return _RoutingQueuedDt; }
            set { _RoutingQueuedDt = value; }
        }

        public string RoutingStatusCD
        {
            get { return _RoutingStatusCD; }
            set { _RoutingStatusCD = value; }
        }

        public bool RoutingProcessed
        {
            get { return _RoutingProcessed; }
            set { _RoutingProcessed = value; }
        }



        //--------------------------constructors--------------------------

        public scMESOrderInfo()
        {
            //table: fm_orders
            _OrderId = 0;
            _SEPlantId = 0;
            _AssemLineId = 0;
            _OrderFO = "";//Factory Order
            _OrderJobName = "";//job type cf/share/pool/cb
            _OrderPurchaser = "";//customer
            //table: fm_orderlines
            _OrderLineId = 0;
            _OrderLineNum = "";//line number display
            _OrderLineQty = 1;
            _OrderLineSS = "";
            _OrderLineSL = "";
            _OrderLineTargetDt = Convert.ToDateTime("01/01/1901");//target order complete date
            _OrderLineShipDt = Convert.ToDateTime("01/01/1901");//promised ship date
            _OrderLineShippedDt = Convert.ToDateTime("01/01/1901");
            _OrderLineShipped = false;
            //ordersectsplt
            _OrdSectsId = 0;
            _OrdShipSplt = 0;
            //table: fm_ordsections
            _OrdSectsNum = 0;//shipt/dt number to be paired with displaylinenum, displaynum is OE number
            _OrdSectsProdNum = "";//unique number for tracking
            _OrdSectsCryptRt = "";//encrypted routing
            _OrdSectsCurrWorkCtr = "";//current workcenter used for QI
            //table: fm_sectrouting
            _RoutingId = 0;            
            _RoutingWorkCenter = "";//work center location on floor
            _RoutingNextWorkCtr = "";//next work center location on floor
            _RoutingRunTimeMin = 0;//run time in minutes
            _RoutingSchStartDt = new DateTime(2019, 12, 31);//scheduled start date
            _RoutingSchFinishDt = new DateTime(2019, 12, 31);//scheduled end date
            _RoutingActStartDt = Convert.ToDateTime("01/01/1901");//actual start date
            _RoutingActFinishDt = Convert.ToDateTime("01/01/1901");//actual end date
            _RoutingQueuedDt = Convert.ToDateTime("01/01/1901");//added to queue date

            _RoutingStatusCD = "X";//"U" date can be updated, "E" data has expired, "M" data has been modified, "X" no routing workcenter stored

            _RoutingProcessed = false;
        }
    }
}
