/*
 * Sales-order entity; the constructor gives it an empty line-item set so lines can be added at
 * once.
 */
using System.Collections.Generic;

namespace PELSALOR
{
    public class SEOrder
    {
        public SEOrder()
        {
            OrderLines = new HashSet<OrderLine>();
        }// ctor

        public int OrderId { get; set; }

        public string OrderFO { get; set; }

        public string OrderJobName { get; set; }

        public string OrderPurchaser { get; set; }

        /// <summary>
        /// Virtual so Entity Framework can lazy-load the order's lines.
        /// </summary>
        public virtual ICollection<OrderLine> OrderLines { get; set; }
    }//SEOrder
}
