/*
 * Drives clsEngineMES.MESLoad and DMSController.MS2 against a freshly reset test database and
 * reads the results back through SE0085CTEntities1. Step builds one MES download row for order
 * 12345678-001-00-01 on SWBD. Load feeds a batch of these rows to MESLoad for plant 1 and line
 * SWBD. Stored lists every stored routing as production order, work center and start date, so the
 * effect of a whole load can be compared as one list. The MS2 test seeds its own routing
 * sequences, holiday and MES rows, and checks the scheduled dates as offsets from a computed
 * Monday.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PELSALOR;
using Xunit;

namespace PELSALOR.Tests
{
    public class MesLoadTests
    {
        public MesLoadTests()
        {
            TestDatabase.Reset();
        }

        private static scMESUpdateFull Step(int Sect, string ProdNum, string WorkCtr, DateTime DueSt)
        {
            // Every step runs 30 minutes and is due to finish 8 hours after its start; only the
            // section, production order, work center and start date differ between calls.
            return new scMESUpdateFull
            {
                AssemblyLineId = 1, hd_eto_ln = "SWBD", hd_q2c_nbr = "12345678", od_ln_dsply_seq_nbr = "001",
                hd_sub_ln_itm_id = "00", hd_orig_shpschd_id = "01", hd_sect_id = Sect, hd_prdn_ord_nbr = ProdNum,
                dt_eto_workctr = WorkCtr, due_st = DueSt, due_fn = DueSt.AddHours(8), run_tm_tot = 30, dt_prdn_dtl_status_cd = "RL"
            };
        }

        private static void Load(clsEngineMES Mes, params scMESUpdateFull[] Steps)
        {
            Mes.MESLoad(new clsPlant().rtnPlantById(1), new scLevels { LevelId = 1, LevelAbbrv = "SWBD" }, Steps.ToList(), false);
        }

        private static List<string> Stored()
        {
            using (SE0085CTEntities1 db = new SE0085CTEntities1())
            {
                // ToList pulls the routings into memory first, so the ordering through OrdSection
                // and the formatted date run in C#; ordering by section number and then work
                // center makes the list independent of row order.
                return db.SectionsRoutings.ToList().OrderBy(r => r.OrdSection.OrdSectsNum).ThenBy(r => r.RoutingWorkCenter)
                    .Select(r => r.OrdSection.OrdSectsProdNum + "/" + r.RoutingWorkCenter + "/" + r.RoutingSchStartDt.Value.ToString("yyyy-MM-dd")).ToList();
            }
        }

        [Fact]
        public void MESLoad_AddsANewLine_ThenRemovesUpdatesAndAddsSectionsAsTheDownloadChanges()
        {
            // The two dates are a week apart, so each stored start date shows which load last
            // wrote that routing.
            DateTime d = new DateTime(2026, 3, 2), d2 = new DateTime(2026, 3, 9);
            clsEngineMES mes = new clsEngineMES();

            // new line: order, line, both sections and their routings are added
            Load(mes, Step(1, "P1", "WC10", d), Step(1, "P1", "WC20", d), Step(2, "P2", "WC10", d), Step(2, "P2", "WC20", d));
            using (SE0085CTEntities1 db = new SE0085CTEntities1())
            {
                OrderLine line = db.OrderLines.Single();
                Assert.Equal("12345678", line.SEOrder.OrderFO);
                Assert.Equal(1, line.AssemLineId);
            }
            Assert.Equal(new[] { "P1/WC10/2026-03-02", "P1/WC20/2026-03-02", "P2/WC10/2026-03-02", "P2/WC20/2026-03-02" }, Stored());

            // fewer sections: section 2 goes with its routings; section 1 is updated and gets its new work center
            Load(mes, Step(1, "P1", "WC10", d2), Step(1, "P1", "WC20", d2), Step(1, "P1", "WC30", d2));
            Assert.Equal(new[] { "P1/WC10/2026-03-09", "P1/WC20/2026-03-09", "P1/WC30/2026-03-09" }, Stored());

            // more sections: section 2 is added again
            Load(mes, Step(1, "P1", "WC10", d2), Step(1, "P1", "WC20", d2), Step(1, "P1", "WC30", d2), Step(2, "P2", "WC10", d));
            // Section 1 keeps the 9 March dates from the previous load while section 2 takes this
            // load's 2 March, so each section is filed from its own steps.
            Assert.Equal(new[] { "P1/WC10/2026-03-09", "P1/WC20/2026-03-09", "P1/WC30/2026-03-09", "P2/WC10/2026-03-02" }, Stored());

            // same section count: the routings are updated in place
            Load(mes, Step(1, "P1", "WC10", d), Step(1, "P1", "WC20", d), Step(1, "P1", "WC30", d), Step(2, "P2", "WC10", d2));
            // All four start dates change, which shows that the existing rows were rewritten.
            Assert.Equal(new[] { "P1/WC10/2026-03-02", "P1/WC20/2026-03-02", "P1/WC30/2026-03-02", "P2/WC10/2026-03-09" }, Stored());
        }

        [Fact]
        public void MESLoad_BothOverloads_StoreAFinalRecordOfANewLineOnItsOwnLineAndAssemblyLine_ARecordWithNoLineOnTheGivenLine_UnderADayFirstCulture()
        {
            DateTime d = new DateTime(2026, 3, 2);
            CultureInfo saved = CultureInfo.CurrentCulture;
            // Both loads run under en-GB, which reads dates day first; the culture is restored in
            // finally so later tests on the thread keep their own.
            CultureInfo.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                clsEngineMES mes = new clsEngineMES();
                foreach (string fo in new[] { "12345678", "55556666" })
                {
                    scMESUpdateFull first = Step(1, fo + "A", "WC10", d), none = Step(1, fo + "N", "WC10", d), last = Step(1, fo + "B", "WC10", d);
                    first.hd_q2c_nbr = none.hd_q2c_nbr = last.hd_q2c_nbr = fo;
                    // no line of its own, as LoadMESOrders returns it: filed on the line MESLoad is given (LVDO)
                    none.od_ln_dsply_seq_nbr = "002";
                    none.AssemblyLineId = 0;
                    last.od_ln_dsply_seq_nbr = "003";
                    last.AssemblyLineId = 2;
                    List<scMESUpdateFull> steps = new List<scMESUpdateFull> { first, none, last };
                    // The first order goes through the overload that takes a plant from clsPlant,
                    // the second through the one that takes the plant as an scLevels named 0085
                    // with LevelId 1, so both overloads get the same records.
                    if (fo == "12345678")
                        mes.MESLoad(new clsPlant().rtnPlantById(1), new scLevels { LevelId = 2, LevelAbbrv = "LVDO" }, steps, false);
                    else
                        mes.MESLoad(new scLevels { LevelId = 1, LevelName = "0085" }, new scLevels { LevelId = 2, LevelAbbrv = "LVDO" }, steps, false);
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }

            using (SE0085CTEntities1 db = new SE0085CTEntities1())
            {
                Assert.Equal(new[] { "12345678-001/1/12345678A", "12345678-002/2/12345678N", "12345678-003/2/12345678B", "55556666-001/1/55556666A", "55556666-002/2/55556666N", "55556666-003/2/55556666B" },
                    db.OrderLines.ToList().Select(l => l.SEOrder.OrderFO + "-" + l.OrderLineNum + "/" + l.AssemLineId + "/" + string.Join(",", l.OrdSections.Select(s => s.OrdSectsProdNum))).OrderBy(s => s));
            }
        }

        private static void RoutingSeq(string WorkCtr, string NextWorkCtr, int QueueTm, int BaseTm = 0)
        {
            TestDatabase.Run("INSERT INTO RoutingSeq (AssemLineId, RtSeqSeries, RtSeqWorkCenter, RtSeqNextWorkCtr, RtSeqQueueTm, RtSeqLeadTm, RtSeqBaseTm, RtSeqFeatureKey) VALUES (1, 'MAIN', @p0, @p1, @p2, 0, @p3, '')", WorkCtr, NextWorkCtr, QueueTm, BaseTm);
        }

        [Fact]
        public void MS2_SchedulesTheOpenSWBDLineShippedSixDaysAgo_BackFromItsTargetDate_PastWeekendAndHoliday()
        {
            // Moving from two weeks ahead to the next Monday makes every expected date a fixed
            // offset from the target, whatever day the test runs.
            DateTime target = DateTime.Today.AddDays(14);
            while (target.DayOfWeek != DayOfWeek.Monday) target = target.AddDays(1);
            using (SE0085CTEntities1 db = new SE0085CTEntities1())
            {
                SEOrder order = new SEOrder { OrderFO = "87654321" };
                OrderLine line = new OrderLine { OrderLineNum = "001", OrderLineSL = "00", OrderLineSS = "01", AssemLineId = 1, OrderLineQty = 1, OrderLineShipped = false, OrderLineShipDt = DateTime.Today.AddDays(-6), OrderLineTargetDt = target };
                line.OrderLinesExts.Add(new OrderLinesExt { OrderLineSER = "", OrderLineElecClpx = "1", OrderLineMechClpx = "1" });
                order.OrderLines.Add(line);
                db.SEOrders.Add(order);
                // The holiday falls on the target Monday, so the last step's finish has to move
                // back past both the holiday and the weekend.
                db.HolidayLists.Add(new HolidayList { HolidayDesc = "Holiday", HolidayDate = target, HolidayGroup = 1, HolidayAdjDays = 1 });
                db.SaveChanges();
            }
            RoutingSeq("WC10", "WC20", 0, 768); // 768 / 16 / 24: 2 days of work
            RoutingSeq("WC20", "WC30", 1440);
            // Queue times are in minutes: WC20's 1440 is one day and WC30's 7200 is five days, the
            // gaps the checks below trace back from the target.
            RoutingSeq("WC30", "", 7200);
            TestDatabase.Run("INSERT INTO mespohdr VALUES ('0085', 'SWBD', '87654321', 1, 1, '00', '01', 0, 1, 'P1')");
            TestDatabase.Run("INSERT INTO messordr VALUES ('87654321', 1, 1, '001')");
            foreach (string wc in new[] { "WC10", "WC20", "WC30" })
                TestDatabase.Run("INSERT INTO mespodtl VALUES ('P1', @p0, 'RL', 60, @p1, @p1, @p1, @p1)", wc, DateTime.Today);

            new PELSALOR.WELMELOR.DMSController().MS2();

            using (SE0085CTEntities1 db = new SE0085CTEntities1())
            {
                Dictionary<string, SectionsRouting> steps = db.SectionsRoutings.ToDictionary(r => r.RoutingWorkCenter);
                Assert.Equal(3, steps.Count);
                // WC30 ends on the target date, a holiday Monday: moved back to the Friday before
                Assert.Equal(target.AddDays(-3), steps["WC30"].RoutingSchFinishDt);
                // WC20 ends 5 days (WC30's queue) before that, a Sunday: moved back to the Friday
                Assert.Equal(target.AddDays(-10), steps["WC20"].RoutingSchFinishDt);
                // WC10 ends one day before WC20's Friday finish, on the Thursday, because of
                // WC20's 1440-minute queue; it starts two days earlier, on the Tuesday, for its
                // 768 minutes of base time.
                Assert.Equal(target.AddDays(-11), steps["WC10"].RoutingSchFinishDt);
                Assert.Equal(target.AddDays(-13), steps["WC10"].RoutingSchStartDt);
                Assert.Equal("WC20", steps["WC10"].RoutingNextWorkCtr);
            }

            // a plant with line SWBD twice: no line to schedule, nothing changes
            TestDatabase.Run("INSERT INTO AssemblyLine (SEPlantId, AssemLineAbbrv, AssemLineName, AssemLineActive) VALUES (1, 'SWBD', 'SWBD 2', 1)");
            new PELSALOR.WELMELOR.DMSController().MS2();
            // A count of 3 shows that the second run neither removes nor adds routings.
            Assert.Equal(3L, Convert.ToInt64(TestDatabase.Scalar("SELECT COUNT(*) FROM SectionsRouting")));
        }
    }
}
