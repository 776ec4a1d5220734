/*
 * Holds one holiday record: an id, a description, a date, a group number and a number of
 * adjustment days. The properties pass values straight to their fields with no checks. The
 * constructor gives every field a set starting value so that nothing begins as null.
 */
using System;

/// <summary>
/// Container class to hold Holiday Oriented Data
/// </summary>
namespace PELSALOR
{
    public class scHolidays
    {
        // Here are our variables
        #region Define Variables
        private int _HolidayId;
        private string _HolidayDesc;
        private DateTime _HolidayDate;
        private int _HolidayGroup;
        private int _HolidayAdjDays;
        #endregion
        #region Properties
        public int HolidayAdjDays
        {
            get { return _HolidayAdjDays; }
            set { _HolidayAdjDays = value; }
        }
        public DateTime HolidayDate
        {
            get { return _HolidayDate; }
            set { _HolidayDate = value; }
        }
        public string HolidayDesc
        {
            get { return _HolidayDesc; }
            set { _HolidayDesc = value; }
        }
        public int HolidayGroup
        {
            get { return _HolidayGroup; }
            set { _HolidayGroup = value; }
        }
        public int HolidayId
        {
            get { return _HolidayId; }
            set { _HolidayId = value; }
        }
        #endregion
        #region Constructor
        public scHolidays()
        {
            // The id, group and adjustment days start at 0 and the description starts empty; the
            // date is parsed from the same fixed text used by scDateValidate.
            _HolidayId = 0;
            _HolidayDesc = "";
            _HolidayDate = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate("01/01/1901");
            _HolidayGroup = 0;
            _HolidayAdjDays = 0;
        }
        #endregion
    }
}
