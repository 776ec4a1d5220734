/*
 * Fourth department tier, linked up to its level-3 parent through DeptL3Id and down to a set of
 * level-5 children.
 */
using System;
using System.Collections.Generic;

namespace T2DS_FIT;

public class DepartmentLevel4
{
    public virtual DepartmentLevel3 DepartmentLevel3 { get; set; }
    public virtual ICollection<DepartmentLevel5> DepartmentLevel5 { get; set; }
    public int DeptL3Id { get; set; }
    public string DeptL4Abbrv { get; set; }
    public Nullable<bool> DeptL4Active { get; set; }
    public int DeptL4Id { get; set; }
    public string DeptL4Name { get; set; }
    public byte DeptL4Value { get; set; }

    public DepartmentLevel4()
    {
        // Begins empty rather than null, so children can be added without a check.
        this.DepartmentLevel5 = new HashSet<DepartmentLevel5>();
    }
}
