/*
 * Plain data record for an order follow-up type, with its codes, name, optional active flag, an
 * associate and related line comments and stats.
 */
namespace PELSALOR
{
    using System;
    using System.Collections.Generic;
    
    public class OrderFollowUpType
    {
        /// <summary>
        /// Starts both collections empty, so callers can add related items without a null check.
        /// </summary>
        public OrderFollowUpType()
        {
            this.OrderLineComments = new HashSet<OrderLineComment>();
            this.OrderLineStats = new HashSet<OrderLineStat>();
        }
    
        public int OrderFwUpId { get; set; }
        public int OrderFwUpType { get; set; }
        public string OrderFwUpAbbrv { get; set; }
        public string OrderFwUpName { get; set; }
        public Nullable<bool> OrderFwUpActive { get; set; }
        public int OrderFwUpAssocId { get; set; }
    
        public virtual Associate Associate { get; set; }
        public virtual ICollection<OrderLineComment> OrderLineComments { get; set; }
        public virtual ICollection<OrderLineStat> OrderLineStats { get; set; }
    }
}
