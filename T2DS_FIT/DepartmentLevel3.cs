/*
 * Third department tier, linked up to its level-2 parent through DeptL2Id and down to a set of
 * level-4 children.
 */
using System;
using System.Collections.Generic;

namespace T2DS_FIT;

public class DepartmentLevel3
{
    public virtual DepartmentLevel2 DepartmentLevel2 { get; set; }
    public virtual ICollection<DepartmentLevel4> DepartmentLevel4 { get; set; }
    public int DeptL2Id { get; set; }
    public string DeptL3Abbrv { get; set; }
    public Nullable<bool> DeptL3Active { get; set; }
    public int DeptL3Id { get; set; }
    public string DeptL3Name { get; set; }
    public byte DeptL3Value { get; set; }

    public DepartmentLevel3()
    {
        // Begins empty rather than null, so children can be added without a check.
        this.DepartmentLevel4 = new HashSet<DepartmentLevel4>();
    }
}
