/*
 * Scheduling helper that loads company holidays into a date-keyed dictionary and uses it to move a
 * planned window earlier so it avoids weekends and holidays. It also builds kit start dates per
 * Q2C key from a database view. LoadDictHolidays fills _dtHoliday, and ProcessWeekEndsHolidays
 * only reads it, so the load must run first. Each query opens and disposes its own
 * SE0085CTEntities context.
 */
namespace T2DS_FIT {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;

    public class OrderSchData
    {
        private Dictionary<string, System.DateTime> dvOdrKitStart;
        private Dictionary<string, OrderLine> dvOrderId;
        private double _LeadTime;
        private double _ProcTime;
        /// <summary>
        /// Holidays keyed by date. The lookups below use DateTime.Date, so only keys with a
        /// midnight time ever match.
        /// </summary>
        private Dictionary<System.DateTime, scHolidays> _dtHoliday = new Dictionary<System.DateTime, scHolidays>();

        public OrderSchData()
        {

        }
       
        private void LoadDictHolidays()
        {
            using (SE0085CTEntities db = new SE0085CTEntities())
            {
                // Only holidays after the date 90 days before today are loaded, so a window
                // reaching further back will not see older holidays.
                var dtCutoff = System.DateTime.Today.AddDays(-90);
                var ldHolidays = (from h in db.HolidayLists
                           where h.HolidayDate > dtCutoff
                           select new scHolidays
                           {
                               HolidayId = h.HolidayId,
                               HolidayDesc = h.HolidayDesc,
                               HolidayDate = h.HolidayDate,
                               HolidayGroup = h.HolidayGroup,
                               HolidayAdjDays = h.HolidayAdjDays
                           }
                           );

                if (ldHolidays != null)
                {
                    // The query is deferred: Count() runs one database query and the foreach runs
                    // it again. Of two holidays on the same date, the later one is kept.
                    if (ldHolidays.Count() > 0)
                    {
                        foreach (var itm in ldHolidays)
                        {
                            _dtHoliday[itm.HolidayDate] = itm;

                        }
                    }

                }
            }

            return;
        }

        /// <summary>
        /// Works in two passes over day offsets from EndDate. First it steps back from EndDate off a
        /// weekend and past any chain of holidays, jumping from Saturday or Sunday to Friday, and
        /// shifts both dates by that offset. Then it walks back from the new end toward the start. For
        /// each holiday or weekend day it meets, it pushes the start one more day back, so the count of
        /// working days in the window is kept. Example: if EndDate is a Monday holiday, iOffset goes to -1,
        /// which is Sunday, then to -3, which is Friday. If that Friday is a normal weekday, both dates
        /// move 3 days earlier.
        /// </summary>
        private scDateValidate ProcessWeekEndsHolidays(System.DateTime EndDate, System.DateTime StartDate)
        {
            scDateValidate rtn = new scDateValidate();

            System.DateTime dtEnd = EndDate;
            System.DateTime dtStart = StartDate;

            int iOffset = 0;
            System.DateTime dtDay = dtEnd.AddDays(iOffset).Date;
            if (dtDay.DayOfWeek == System.DayOfWeek.Saturday)
            {
                iOffset = iOffset + -1;
            }
            else if (dtDay.DayOfWeek == System.DayOfWeek.Sunday)
            {
                iOffset = iOffset + -2;
            }
            dtDay = dtEnd.AddDays(iOffset).Date;

            while (_dtHoliday.ContainsKey(dtDay))
            {
                iOffset = iOffset + -1;
                dtDay = dtEnd.AddDays(iOffset).Date;
                if (dtDay.DayOfWeek == System.DayOfWeek.Saturday)
                {
                    iOffset = iOffset + -1;
                }
                else if (dtDay.DayOfWeek == System.DayOfWeek.Sunday)
                {
                    iOffset = iOffset + -2;
                }
                dtDay = dtEnd.AddDays(iOffset).Date;
            }


            dtEnd = dtEnd.AddDays(iOffset);
            dtStart = dtStart.AddDays(iOffset);

            // Second pass: the offset starts again at the shifted end date, and dtStart moves back
            // together with each skipped day.
            iOffset = 0;
            dtDay = dtEnd.AddDays(iOffset).Date;
            while (dtDay > dtStart)
            {
                dtDay = dtEnd.AddDays(iOffset).Date;

                while (_dtHoliday.ContainsKey(dtDay))
                {
                    dtStart = dtStart.AddDays(-1);
                    iOffset = iOffset + -1;
                    dtDay = dtEnd.AddDays(iOffset).Date;
                    if (dtDay.DayOfWeek == System.DayOfWeek.Saturday)
                    {
                        dtStart = dtStart.AddDays(-1);
                        iOffset = iOffset + -1;
                    }
                    else if (dtDay.DayOfWeek == System.DayOfWeek.Sunday)
                    {
                        dtStart = dtStart.AddDays(-2);
                        iOffset = iOffset + -2;
                    }
                    dtDay = dtEnd.AddDays(iOffset).Date;
                }
                if (dtDay.DayOfWeek == System.DayOfWeek.Saturday)
                {
                    dtStart = dtStart.AddDays(-1);
                    iOffset = iOffset + -1;

                }
                else if (dtDay.DayOfWeek == System.DayOfWeek.Sunday)
                {
                    dtStart = dtStart.AddDays(-2);
                    iOffset = iOffset + -2;
                }
                else
                {
                    iOffset = iOffset + -1;
                }


            }
            rtn.EndDate = dtEnd;
            rtn.StartDate = dtStart;

            return rtn;
        }

        /// <summary>
        /// Builds a Q2C to kit start date map from OrderKitStartDtVws. AssyLine and JobName are
        /// projected and then dropped. An empty view gives an empty dictionary, and duplicate Q2C
        /// values make ToDictionary throw.
        /// </summary>
        private Dictionary<string, System.DateTime> rtnDictKitStartDt() {
            Dictionary<string, System.DateTime> rtn = new Dictionary<string, System.DateTime>();

            using (var db = new SE0085CTEntities()) {
                var ldKitStarts = (from kt in db.OrderKitStartDtVws
                           select new scOrderKitStart
                           {
                               AssyLine = kt.AssyLine,
                               Q2C = kt.Q2C,
                               JobName = kt.JobName,
                               KitStartDt = (DateTime)kt.KitStartDt
                           }
                        );
                if (ldKitStarts != null) {
                    if (ldKitStarts.Count() > 0) {
                        rtn = ldKitStarts.ToDictionary(t => t.Q2C, t => t.KitStartDt);
                    }
                }
            }

            return rtn;
        }

        /// <summary>
        /// Inner-joins the SEOrder of this Q2C number to its OrderLines on OrderId and returns the ship
        /// date of the first joined row. When the join has no rows, it returns 01/01/1901. Day and
        /// month are equal in that string, so it parses the same in either day-month order.
        /// </summary>
        private System.DateTime rtnKitStartDt(string Q2C) {
            DateTime rtn = Convert.ToDateTime("01/01/1901");

            using (var db = new SE0085CTEntities()) {
                var ldShipDts = db.SEOrders.Where(fo => fo.OrderFO == Q2C)
                    .Join(db.OrderLines, fo => fo.OrderId, ol => ol.OrderId, (fo, ol) => ol.OrderLineShipDt);
                if(ldShipDts != null) {
                    if(ldShipDts.Count() > 0) {
                        rtn = (DateTime)ldShipDts.First();
                    }
                }
            }

            return rtn;
        }
    }
}
