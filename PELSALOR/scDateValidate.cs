/*
 * Holds a start date and an end date that are initialised to the same fixed early date. No order
 * between the two is checked, so a caller can set an end date before the start date.
 */
using System;

namespace PELSALOR
{
    public class scDateValidate
    {
        #region Define Variables
        private DateTime _EndDate;
        private DateTime _StartDate;
        #endregion
        #region Properties
        public System.DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        public System.DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        #endregion
        #region Constructor
        public scDateValidate()
        {
            // Both dates are parsed from the same text, so a new object has StartDate equal to
            // EndDate.
            _EndDate = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate("01/01/1901");
            _StartDate = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate("01/01/1901");
        }
        #endregion
    }
}
