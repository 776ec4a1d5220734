/*
 * Gathers the values for one imported line into a single object built on scOrderLinesExt: the
 * order's id, FO text, job name and purchaser; the line's number, quantity, SS and SL strings,
 * dates and shipped flag; and a section id, number and count. Plant and assembly line are held as
 * scPlants and scLevels objects. SEPlantId, AssemblyLineId and AssemblyLineAbbrv read or write
 * straight through to those objects instead of keeping copies. FOLineSLSS joins four of the text
 * values into one string. The constructor creates both objects and fills the other fields with
 * placeholders.
 */
using System;

namespace PELSALOR
{
    public class scOrderImportInfo : scOrderLinesExt
    {

        /// <summary>
        /// Plant and assembly line are kept as whole objects, and the Id and Abbrv properties below
        /// work on their members.
        /// </summary>
        private scPlants _SEPlant;
        private scLevels _AssemblyLine;

        /// <summary>
        /// Reads and writes PlantId on whatever object SEPlant currently holds, so after SEPlant is
        /// replaced this follows the new object. SEPlant must hold an object, or the access throws.
        /// </summary>
        public int SEPlantId
        {
            get { return _SEPlant.PlantId; }
            set { _SEPlant.PlantId = value; }
        }

        public scPlants SEPlant
        {
            get { return _SEPlant; }
            set { _SEPlant = value; }
        }
        public int AssemblyLineId
        {
            get { return _AssemblyLine.LevelId; }
            set { _AssemblyLine.LevelId = value; }
        }

        public scLevels AssemblyLine
        {
            get { return _AssemblyLine; }
            set { _AssemblyLine = value; }
        }

        /// <summary>
        /// Read-only: the abbreviation comes from the scLevels object and can only change through
        /// AssemblyLine.
        /// </summary>
        public string AssemblyLineAbbrv
        {
            get { return _AssemblyLine.LevelAbbrv; }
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
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        public string OrderFO
        {
            get { return _OrderFO; }
            set { _OrderFO = value; }
        }

        public string FOLineSLSS
        {
            // Joins the values with no separator, in the order FO, line number, SL, then SS: "F1",
            // "2", "A", "B" gives "F12AB". A null piece adds nothing to the result.
            get { return _OrderFO + _OrderLineNum + _OrderLineSL + _OrderLineSS; }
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
            get { return _OrderLineDesc1; }
            set { _OrderLineDesc1 = value; }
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

        public bool OrderLineShipped
        {
            get { return _OrderLineShipped; }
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
            get { return _OrdSectsId; }
            set { _OrdSectsId = value; }
        }

        public int OrdSectsNum
        {
            get { return _OrdSectsNum; }
            set { _OrdSectsNum = value; }
        }

        public int OrdSectsCnt
        {
            get { return _OrdSectsCnt; }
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
            // Both objects are created in the constructor, so a new instance can take SEPlantId or
            // AssemblyLineId right away without first assigning SEPlant or AssemblyLine.
            _AssemblyLine = new scLevels();

            // Order data
            _OrderId = 0;
            _OrderFO = "";
            _OrderJobName = "";
            _OrderPurchaser = "";

            // OrderLine Info
            _OrderLineNum = "";
            // The quantity starts at 1, while scOrderLinesInfo starts its quantity at 0.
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
