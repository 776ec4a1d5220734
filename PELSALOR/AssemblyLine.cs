/*
 * Holds one assembly line of a plant as an entity, tied to its plant through SEPlantId and
 * SEPlant, and to the order lines and routing sequences that point at it.
 */
using System.Collections.Generic;

namespace PELSALOR
{
    public class AssemblyLine
    {
        /// <summary>
        /// Both collections start empty, so a new line can take order lines and routing sequences
        /// before it is saved.
        /// </summary>
        public AssemblyLine()
        {
            this.OrderLines = new HashSet<OrderLine>();
            this.RoutingSeqs = new HashSet<RoutingSeq>();
        }

        public int AssemLineId { get; set; }
        public int SEPlantId { get; set; }
        public string AssemLineAbbrv { get; set; }
        public string AssemLineName { get; set; }
        public byte? AssemLineValue { get; set; }
        public bool? AssemLineActive { get; set; }

        public virtual SEPlant SEPlant { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<RoutingSeq> RoutingSeqs { get; set; }
    }
}
