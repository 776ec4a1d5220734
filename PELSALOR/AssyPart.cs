/*
 * Holds one assembly part record with its number, descriptions, flags, date added, vendor and cost
 * figures, and no links to other entities.
 */
using System;

namespace PELSALOR
{
    public class AssyPart
    {
        public int AssyPartId { get; set; }
        public string AssyPartNum { get; set; }
        public string AssyDesc1 { get; set; }
        public string AssyDesc2 { get; set; }
        public string OFOKanban { get; set; }
        /// <summary>
        /// BuyMake and AssyPartActive are plain bytes, not bools, so they always hold a value and
        /// are compared as numbers.
        /// </summary>
        public byte BuyMake { get; set; }
        public byte AssyPartActive { get; set; }
        public Nullable<System.DateTime> DateAdded { get; set; }
        public string CostCode { get; set; }
        public string UOM { get; set; }
        /// <summary>
        /// The costs are nullable decimals, and adding them gives null if any is null, so default
        /// each one first when summing.
        /// </summary>
        public Nullable<decimal> UnitCost { get; set; }
        public string Vendor { get; set; }
        public int Routing { get; set; }
        public int ItemType { get; set; }
        public Nullable<decimal> MaterialCost { get; set; }
        public Nullable<decimal> LaborCost { get; set; }
        public Nullable<decimal> OveheadCost { get; set; }
        public Nullable<decimal> O08FBUR { get; set; }
        public Nullable<decimal> O09PBUR { get; set; }
        public Nullable<decimal> O10AMU { get; set; }
        public Nullable<decimal> O11VBUR { get; set; }
    }
}
