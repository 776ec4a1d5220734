/*
 * Plain data record for one holiday: description, date, group number and adjustment day counts.
 */
namespace PELSALOR
{
    using System;
    
    public class HolidayList
    {
        public int HolidayId { get; set; }
        public string HolidayDesc { get; set; }
        public System.DateTime HolidayDate { get; set; }
        public int HolidayGroup { get; set; }
        public int HolidayAdjDays { get; set; }
        /// <summary>
        /// Nullable, unlike HolidayAdjDays, so this value may be absent.
        /// </summary>
        public Nullable<int> HolidayAdjDaysDec { get; set; }
    }
}
