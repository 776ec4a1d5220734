/*
 * Entity for one routing step of an order section, holding the work center, next work center, run
 * minutes, scheduled, actual and queued dates and a status code.
 */
using PELSALOR;
namespace PELSALOR
{
    using System;
    using System.Collections.Generic;
    
public class SectionsRouting
    {
        public SectionsRouting()
        {
            // Starting with an empty set lets vouchers be added to a new routing before it is
            // saved or loaded.
            this.LaborVouchers = new HashSet<LaborVoucher>();
        }
    
        public int RoutingId { get; set; }
        public int OrdSectsId { get; set; }
        public string RoutingWorkCenter { get; set; }
        public string RoutingNextWorkCtr { get; set; }
        public Nullable<int> RoutingRunTimeMin { get; set; }
        public Nullable<System.DateTime> RoutingSchStartDt { get; set; }
        public Nullable<System.DateTime> RoutingSchFinishDt { get; set; }
        public Nullable<System.DateTime> RoutingActStartDt { get; set; }
        public Nullable<System.DateTime> RoutingActFinishDt { get; set; }
        public Nullable<System.DateTime> RoutingQueuedDt { get; set; }
        public string RoutingStatusCD { get; set; }
    
        /// <summary>
        /// Virtual navigation properties let Entity Framework use lazy-loading proxies, so reading
        /// them may query the database.
        /// </summary>
        public virtual OrdSection OrdSection { get; set; }
        public virtual ICollection<LaborVoucher> LaborVouchers { get; set; }
    }
}
