/*
 * Plain data record for one labor voucher, holding optional start, end, actual-minute and
 * standard-minute values.
 */
namespace PELSALOR
{
    using System;
    
    public class LaborVoucher
    {
        public int LaborVohId { get; set; }
        public int RoutingId { get; set; }
        public int LaborVohOperId { get; set; }
        public Nullable<System.DateTime> LaborVohStartDt { get; set; }
        public Nullable<System.DateTime> LaborVohEndDt { get; set; }
        public Nullable<int> LaborVohActualMin { get; set; }
        public Nullable<int> LaborVohStandardMin { get; set; }
    
        /// <summary>
        /// Virtual so a derived class can override it; holds the related SectionsRouting object
        /// next to the plain RoutingId value.
        /// </summary>
        public virtual SectionsRouting SectionsRouting { get; set; }
    }
}
