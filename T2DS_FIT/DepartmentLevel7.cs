/*
 * Bottom department tier: it links only upward, to its level-6 parent via DeptL6Id, and has no
 * child collection or constructor.
 */
using System;

namespace T2DS_FIT;

public class DepartmentLevel7
{
    public virtual DepartmentLevel6 DepartmentLevel6 { get; set; }
    public int DeptL6Id { get; set; }
    public string DeptL7Abbrv { get; set; }
    public Nullable<bool> DeptL7Active { get; set; }
    public int DeptL7Id { get; set; }
    public string DeptL7Name { get; set; }
    public byte DeptL7Value { get; set; }
}
