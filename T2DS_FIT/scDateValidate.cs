/*
 * Result holder for ProcessWeekEndsHolidays, carrying the shifted end and start dates of a window.
 * Both dates start at 01/01/1901 until set, so that value means no result was assigned.
 */
namespace T2DS_FIT {
    using System;

    public class scDateValidate {
        private DateTime _EndDate;
        private DateTime _StartDate;

        public System.DateTime EndDate {
            get {
                return _EndDate;
            }
            set {
                _EndDate = value;
            }
        }
        public System.DateTime StartDate {
            get {
                return _StartDate;
            }
            set {
                _StartDate = value;
            }
        }
        public scDateValidate() {
            _EndDate = Convert.ToDateTime("01/01/1901");
            _StartDate = Convert.ToDateTime("01/01/1901");
        }
    }
}
