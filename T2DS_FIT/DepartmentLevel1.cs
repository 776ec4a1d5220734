/*
 * Top tier of a seven-level department tree: tied to a plant through SEPlantId, with a set of
 * level-2 departments below it.
 */
using System;
using System.Collections.Generic;

namespace T2DS_FIT;

public class DepartmentLevel1
{
    public virtual ICollection<DepartmentLevel2> DepartmentLevel2 { get; set; }
    public string DeptL1Abbrv { get; set; }
    public Nullable<bool> DeptL1Active { get; set; }
    public int DeptL1Id { get; set; }
    public string DeptL1Name { get; set; }
    public byte DeptL1Value { get; set; }
    public virtual SEPlant SEPlant { get; set; }
    public int SEPlantId { get; set; }

    public DepartmentLevel1()
    {
        // Begins empty rather than null, so children can be added at once.
        this.DepartmentLevel2 = new HashSet<DepartmentLevel2>();
    }
}
