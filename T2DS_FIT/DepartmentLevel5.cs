/*
 * Fifth department tier, linked up to its level-4 parent through DeptL4Id and down to a set of
 * level-6 children.
 */
using System;
using System.Collections.Generic;

namespace T2DS_FIT;

public class DepartmentLevel5
{
    public virtual DepartmentLevel4 DepartmentLevel4 { get; set; }
    public virtual ICollection<DepartmentLevel6> DepartmentLevel6 { get; set; }
    public int DeptL4Id { get; set; }
    public string DeptL5Abbrv { get; set; }
    public Nullable<bool> DeptL5Active { get; set; }
    public int DeptL5Id { get; set; }
    public string DeptL5Name { get; set; }
    public byte DeptL5Value { get; set; }

    public DepartmentLevel5()
    {
        // Begins empty rather than null, so children can be added without a check.
        this.DepartmentLevel6 = new HashSet<DepartmentLevel6>();
    }
}
