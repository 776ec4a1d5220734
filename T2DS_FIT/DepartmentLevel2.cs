/*
 * Second department tier, linked up to its level-1 parent through DeptL1Id and down to a set of
 * level-3 children.
 */
using System;
using System.Collections.Generic;

namespace T2DS_FIT;

public class DepartmentLevel2
{
    public virtual DepartmentLevel1 DepartmentLevel1 { get; set; }
    public virtual ICollection<DepartmentLevel3> DepartmentLevel3 { get; set; }
    public int DeptL1Id { get; set; }
    public string DeptL2Abbrv { get; set; }
    public Nullable<bool> DeptL2Active { get; set; }
    public int DeptL2Id { get; set; }
    public string DeptL2Name { get; set; }
    public byte DeptL2Value { get; set; }

    public DepartmentLevel2()
    {
        // Begins empty rather than null, so children can be added without a check.
        this.DepartmentLevel3 = new HashSet<DepartmentLevel3>();
    }
}
