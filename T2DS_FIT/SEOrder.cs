/*
 * Entity for one sales order, holding its id, FO, job name and purchaser along with its order
 * lines.
 */
namespace T2DS_FIT
{
    using System.Collections.Generic;
    
    public class SEOrder
    {
        /// <summary>
        /// A new order starts with an empty set, so OrderLines is not null before any lines are
        /// added.
        /// </summary>
        public SEOrder()
        {
            this.OrderLines = new HashSet<OrderLine>();
        }
    
        public int OrderId { get; set; }
        public string OrderFO { get; set; }
        public string OrderJobName { get; set; }
        public string OrderPurchaser { get; set; }
    
        public virtual ICollection<OrderLine> OrderLines { get; set; }
    }
}
