/*
 * Describes one assembly line: its id, plant id, short and full names, an optional byte value and
 * active flag, and links to its plant and order lines.
 */
using System;
using System.Collections.Generic;

namespace T2DS_FIT;

public class AssemblyLine
{
    public AssemblyLine()
    {
        // Starts empty, so order lines can be added without a null check.
        this.OrderLines = new HashSet<OrderLine>();
    }

    public int AssemLineId { get; set; }
    public int SEPlantId { get; set; }
    public string AssemLineAbbrv { get; set; }
    public string AssemLineName { get; set; }
    public Nullable<byte> AssemLineValue { get; set; }
    public Nullable<bool> AssemLineActive { get; set; }

    public virtual ICollection<OrderLine> OrderLines { get; set; }
    public virtual SEPlant SEPlant { get; set; }
}
