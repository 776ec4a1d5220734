/*
 * Plain property bag for one view row, with no logic or checks, so every value is kept exactly as
 * the view supplies it.
 */
using System;

namespace PELSALOR
{
    public class SectLaborContentVw
    {
        public string SEPlantDesin { get; set; }
        public string AssemLineAbbrv { get; set; }
        public string OrderFO { get; set; }
        public string OrderLineNum { get; set; }
        public string OrderLineSL { get; set; }
        public string OrderLineSS { get; set; }
        public Nullable<int> OrdSectShipSpt { get; set; }
        public int OrdSectsNum { get; set; }
        public string OrderJobName { get; set; }
        public string GateName { get; set; }
        public string GateMESWorkCtr { get; set; }
        /// <summary>
        /// This is a non-nullable decimal, so it is never null, while LaborHrs is nullable and can
        /// be null.
        /// </summary>
        public decimal GateOpsPerHour { get; set; }
        public int SectTotalOperations { get; set; }
        public Nullable<decimal> LaborHrs { get; set; }
        /// <summary>
        /// All three dates are nullable, so check HasValue before reading Value.
        /// </summary>
        public Nullable<System.DateTime> OrderLineTargetDt { get; set; }
        public Nullable<System.DateTime> OrigProm { get; set; }
        public Nullable<System.DateTime> ShippedDate { get; set; }
        public string OrderLineSER { get; set; }
    }
}
