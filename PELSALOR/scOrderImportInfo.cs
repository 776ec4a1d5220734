using System;

namespace PELSALOR
{
    public class scOrderImportInfo : scOrderLinesExt
    {

        private scPlants _SEPlant;
        private scLevels _AssemblyLine;

        public int SEPlantId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _SEPlant.PlantId;
                return functionReturnValue; }
            set { _SEPlant.PlantId = value; }
        }

        public scPlants SEPlant
        {
            get { scPlants functionReturnValue = default(scPlants);
                functionReturnValue = _SEPlant;
                return functionReturnValue; }
            set { _SEPlant = value; }
        }
        public int AssemblyLineId
        {
            get { int functionReturnValueA = default(int);
                functionReturnValueA = _AssemblyLine.LevelId;
                return functionReturnValueA; }
            set { _AssemblyLine.LevelId = value; }
        }

        public scLevels AssemblyLine
        {
            get { scLevels functionReturnValueA = default(scLevels);
                functionReturnValueA = _AssemblyLine;
                return functionReturnValueA; }
            set { _AssemblyLine = value; }
        }

        public string AssemblyLineAbbrv
        {
            get { string functionReturnValueA = default(string);
                functionReturnValueA = _AssemblyLine.LevelAbbrv;
                return functionReturnValueA; }
        }

        // OrdersInfo 
        private int _OrderId;
        private string _OrderFO;
        private string _OrderJobName;
        private string _OrderPurchaser;

        /// <summary>
        /// OrdersInfo elements
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public int OrderId
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderId;
                return functionReturnValue; }
            set { _OrderId = value; }
        }

        public string OrderFO
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderFO;
                return functionReturnValue; }
            set { _OrderFO = value; }
        }

        public string FOLineSLSS
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderFO + _OrderLineNum + _OrderLineSL + _OrderLineSS;
                return functionReturnValue; }
        }

        public string OrderJobName
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderJobName;
                return functionReturnValue; }
            set { _OrderJobName = value; }
        }

        public string OrderPurchaser
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderPurchaser;
                return functionReturnValue; }
            set { _OrderPurchaser = value; }
        }

        // OrderLineInfo 

        private string _OrderLineDesc1;
        private string _OrderLineNum;
        private int _OrderLineQty;
        private string _OrderLineSS;
        private string _OrderLineSL;
        private DateTime _OrderLineTargetDt;
        private DateTime _OrderLineShipDt;
        private DateTime _OrderLineShippedDt;
        private bool _OrderLineShipped;

        /// <summary>
        ///  OrderLineInfo elements
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

        public string OrderLineDesc1
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderLineDesc1;
                return functionReturnValue; }
            set { _OrderLineDesc1 = value; }
        }
        public string OrderLineNum
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderLineNum;
                return functionReturnValue; }
            set { _OrderLineNum = value; }

        }

        public int OrderLineQty
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrderLineQty;
                return functionReturnValue; }
            set { _OrderLineQty = value; }
        }

        public string OrderLineSS
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderLineSS;
                return functionReturnValue; }
            set { _OrderLineSS = value; }
        }

        public string OrderLineSL
        {
            get { string functionReturnValue = default(string);
                functionReturnValue = _OrderLineSL;
                return functionReturnValue; }
            set { _OrderLineSL = value; }
        }

        public DateTime OrderLineTargetDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineTargetDt;
                return functionReturnValue; }
            set { _OrderLineTargetDt = value; }
        }

        public DateTime OrderLineShipDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineShipDt;
                return functionReturnValue; }
            set { _OrderLineShipDt = value; }
        }

        public DateTime OrderLineShippedDt
        {
            get { DateTime functionReturnValue = default(DateTime);
                functionReturnValue = _OrderLineShippedDt;
                return functionReturnValue; }
            set { _OrderLineShippedDt = value; }
        }

        public bool OrderLineShipped
        {
            get { bool functionReturnValue = default(bool);
                functionReturnValue = _OrderLineShipped;
                return functionReturnValue; }
            set { _OrderLineShipped = value; }
        }

        // OrdSections 

        private int _OrdSectsId;
        private int _OrdSectsNum;
        private int _OrdSectsCnt;

        /// <summary>
        /// OrdSections elements
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>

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

        public int OrdSectsCnt
        {
            get { int functionReturnValue = default(int);
                functionReturnValue = _OrdSectsCnt;
                return functionReturnValue; }
            set { _OrdSectsCnt = value; }
        }

        //***********************************************************************
        // Public Subs and Functions:
        //***********************************************************************

        /// <summary>
        /// Create an object of the "OrderImportInfo" Class.
        /// </summary>
        /// <remarks></remarks>

        public scOrderImportInfo() : base()
        {

            // ****************************************************
            // Init the composite order import objects
            // ****************************************************
            _SEPlant = new scPlants();
            _AssemblyLine = new scLevels();

            // Order data
            _OrderId = 0;
            _OrderFO = "";
            _OrderJobName = "";
            _OrderPurchaser = "";

            // OrderLine Info
            _OrderLineNum = "";
            _OrderLineQty = 1;
            _OrderLineSS = "";
            _OrderLineSL = "";
            _OrderLineTargetDt = Convert.ToDateTime("01/01/1901");
            _OrderLineShipDt = Convert.ToDateTime("01/01/1901");
            _OrderLineShippedDt = Convert.ToDateTime("01/01/1901");
            _OrderLineShipped = false;

            // OrdSections
            _OrdSectsId = 0;
            _OrdSectsNum = 0;
            _OrdSectsCnt = 0;
        }

    }

}
