/*
 * Plain holiday record filled from HolidayList rows by the LoadDictHolidays projection and stored
 * in _dtHoliday under HolidayDate. ProcessWeekEndsHolidays reads only its keys to test whether a
 * day is a holiday. The remaining fields carry the row's id, description, group and adjustment
 * days as loaded.
 */
namespace T2DS_FIT {
    using System;

    public class scHolidays {
        private int _HolidayId;
        private string _HolidayDesc;
        private DateTime _HolidayDate;
        private int _HolidayGroup;
        private int _HolidayAdjDays;

        public int HolidayAdjDays {
            get {
                return _HolidayAdjDays;
            }
            set {
                _HolidayAdjDays = value;
            }
        }
        /// <summary>
        /// Used as the dictionary key, so a value with a time of day will never match the midnight
        /// dates that ProcessWeekEndsHolidays looks up.
        /// </summary>
        public DateTime HolidayDate {
            get {
                return _HolidayDate;
            }
            set {
                _HolidayDate = value;
            }
        }

        public string HolidayDesc {
            get {
                return _HolidayDesc;
            }
            set {
                _HolidayDesc = value;
            }
        }
        public int HolidayGroup {
            get {
                return _HolidayGroup;
            }
            set {
                _HolidayGroup = value;
            }
        }
        public int HolidayId {
            get {
                return _HolidayId;
            }
            set {
                _HolidayId = value;
            }
        }
        /// <summary>
        /// Defaults are zero, an empty string and 01/01/1901, so a record that was never filled has
        /// a known, non-null state.
        /// </summary>
        public scHolidays() {
            _HolidayId = 0;
            _HolidayDesc = ""; 
            _HolidayDate = Convert.ToDateTime("01/01/1901");
            _HolidayGroup = 0;
            _HolidayAdjDays = 0;
        }
    }
}
