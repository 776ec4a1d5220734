/*
 * Holds one item-master record: a part number, descriptions, a kanban code, byte flags, dates,
 * cost fields, a vendor and routing and type numbers. Several properties have different names from
 * their fields, for example AssyPartNumber reads _PartNum and OFOKanban reads _OfoKan. The
 * constructor sets every string to non-null text and stamps DateAdded with the current time.
 * ToString lays the part number, two descriptions and kanban code out in padded columns.
 */
using System;

namespace PELSALOR
{
    public class scItemMaster
    {
        #region Define Variables
        private int _NonConfId;
        private int _AssyPartId;
        private string _PartNum;
        /// <summary>
        /// BuyMake and AssyPartActive are bytes; nothing here limits them to 0 or 1.
        /// </summary>
        private byte _BuyMake;
        private string _OfoKan;
        private string _Desc1;
        private string _Desc2;
        private byte _AssyPartActive;
        private DateTime _DateAdded;
        private string _CostCode;
        private string _UOM;
        /// <summary>
        /// The cost fields are separate decimals; nothing in this class derives UnitCost from the
        /// labour, material or overhead values.
        /// </summary>
        private decimal _UnitCost;
        private decimal _LaborCost;
        private decimal _MaterialCost;
        private decimal _OverHeadCost;
        private decimal _O08FBUR;
        private decimal _O09PBUR;
        private decimal _O10AMU;
        private decimal _O11VBUR;
        private string _Vendor;
        private int _Routing;
        private int _ItemType;
        #endregion
        #region Properties
        public int NonConfId
        {
            get { return _NonConfId; }
            set { _NonConfId = value; }
        }
        public int AssyPartId
        {
            get { return _AssyPartId; }
            set { _AssyPartId = value; }
        }
        /// <summary>
        /// The public name differs from the backing field _PartNum, which ToString reads directly.
        /// </summary>
        public string AssyPartNumber
        {
            get { return _PartNum; }
            set { _PartNum = value; }
        }
        public byte BuyMake
        {
            get { return _BuyMake; }
            set { _BuyMake = value; }
        }
        public string OFOKanban
        {
            get { return _OfoKan; }
            set { _OfoKan = value; }
        }
        public string Description1
        {
            get { return _Desc1; }
            set { _Desc1 = value; }
        }
        public string Description2
        {
            get { return _Desc2; }
            set { _Desc2 = value; }
        }
        public byte AssyPartActive
        {
            get { return _AssyPartActive; }
            set { _AssyPartActive = value; }
        }
        public DateTime DateAdded
        {
            get { return _DateAdded; }
            set { _DateAdded = value; }
        }
        public string CostCode
        {
            get { return _CostCode; }
            set { _CostCode = value; }
        }
        public string UOM
        {
            get { return _UOM; }
            set { _UOM = value; }
        }
        public decimal UnitCost
        {
            get { return _UnitCost; }
            set { _UnitCost = value; }
        }
        public decimal LaborCost
        {
            get { return _LaborCost; }
            set { _LaborCost = value; }
        }
        public decimal MaterialCost
        {
            get { return _MaterialCost; }
            set { _MaterialCost = value; }
        }
        public decimal OverHeadCost
        {
            get { return _OverHeadCost; }
            set { _OverHeadCost = value; }
        }
        public decimal O08FBUR
        {
            get { return _O08FBUR; }
            set { _O08FBUR = value; }
        }
        public decimal O09PBUR
        {
            get { return _O09PBUR; }
            set { _O09PBUR = value; }
        }
        public decimal O10AMU
        {
            get { return _O10AMU; }
            set { _O10AMU = value; }
        }
        public decimal O11VBUR
        {
            get { return _O11VBUR; }
            set { _O11VBUR = value; }
        }
        public string Vendor
        {
            get { return _Vendor; }
            set { _Vendor = value; }
        }
        public int Routing
        {
            get { return _Routing; }
            set { _Routing = value; }
        }
        public int ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        #endregion
        #region Constructors
        public scItemMaster()
        {
            _NonConfId = 0;
            _AssyPartId = 0;
            _PartNum = "";
            _BuyMake = 0;
            _OfoKan = "";
            _Desc1 = "";
            _Desc2 = "";
            _AssyPartActive = 0;
            // Taken from the local clock when the object is built, so each new object carries its
            // own creation time until DateAdded is overwritten.
            _DateAdded = DateTime.Now;
            // Unlike the other strings, the cost code starts as "x" rather than empty.
            _CostCode = "x";
            _UOM = "";
            _UnitCost = 0M;
            _LaborCost = 0M;
            _MaterialCost = 0M;
            _OverHeadCost = 0M;
            _O08FBUR = 0M;
            _O09PBUR = 0M;
            _O10AMU = 0M;
            _O11VBUR = 0M;
            _Vendor = "";
            _Routing = 0;
            _ItemType = 0;
        }
        #endregion
        #region Overrides
        public override string ToString()
        {
            // PadRight only pads and never cuts, so part "P1" becomes "P1" plus 13 spaces, while a
            // value longer than its width pushes the later columns right. A null description or
            // kanban code set through its property makes PadRight throw a NullReferenceException.
            return (_PartNum.PadRight(15) + " - " + _Desc1.PadRight(25) + ", " + _Desc2.PadRight(25) + ", " + _OfoKan.PadRight(6));
        }
        #endregion
    }
}
