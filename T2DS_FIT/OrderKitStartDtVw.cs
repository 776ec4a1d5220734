/*
 * Carries three text values and a nullable KitStartDt that holds no date until set.
 */
using System;

namespace T2DS_FIT;

public class OrderKitStartDtVw
{
    public string AssyLine { get; set; }
    public string Q2C { get; set; }
    public string JobName { get; set; }
    public Nullable<System.DateTime> KitStartDt { get; set; }
}
