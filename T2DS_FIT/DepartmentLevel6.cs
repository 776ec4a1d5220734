/*
 * Sixth department tier, linked up to its level-5 parent through DeptL5Id and down to a set of
 * level-7 children.
 */
using System;
using System.Collections.Generic;

namespace T2DS_FIT;

public class DepartmentLevel6
{
    public virtual DepartmentLevel5 DepartmentLevel5 { get; set; }
    public virtual ICollection<DepartmentLevel7> DepartmentLevel7 { get; set; }
    public int DeptL5Id { get; set; }
    public string DeptL6Abbrv { get; set; }
    public Nullable<bool> DeptL6Active { get; set; }
    public int DeptL6Id { get; set; }
    public string DeptL6Name { get; set; }
    public byte DeptL6Value { get; set; }

    public DepartmentLevel6()
    {
        // Begins empty rather than null, so children can be added without a check.
        this.DepartmentLevel7 = new HashSet<DepartmentLevel7>();
    }
}
