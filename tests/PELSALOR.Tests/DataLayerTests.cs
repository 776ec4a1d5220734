/*
 * Runs the data-access classes against the SQLite test database. The constructor resets that
 * database so each test starts from the same seed, which the assertions expect to hold plant 0085
 * as id 1 and the assembly lines SWBD, LVDO, NW221C, NW221B, 221KITS and 221CT. Each test adds its
 * own rows, either as an entity graph saved through SE0085CTEntities1 or as raw SQL through
 * TestDatabase.Run, whose returned long serves as the new row's id. It then reads them back
 * through the class under test, checking both a matching key and a non-matching one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using PELSALOR;
using Xunit;

namespace PELSALOR.Tests
{
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            // xUnit builds a new instance of the class for each [Fact], so the reset runs before
            // every test and no test sees another test's rows.
            TestDatabase.Reset();
        }

        // An order line 12345678-001-00-01 on SWBD with section 1 (production order P1), for the MES tests.
        private static int AddLineWithSection(out int OrdSectsId)
        {
            // Only the order is added to the context: the line and the section hang off it as
            // child collections, so one SaveChanges inserts all three and fills in their generated
            // keys, which are read back afterwards.
            using (SE0085CTEntities1 db = new SE0085CTEntities1())
            {
                OrderLine line = new OrderLine { OrderLineNum = "001", OrderLineSL = "00", OrderLineSS = "01", AssemLineId = 1, OrderLineTargetDt = new DateTime(2027, 3, 1) };
                OrdSection section = new OrdSection { OrdSectsNum = 1, OrdSectsProdNum = "P1", OrdSectShipSpt = 0 };
                line.OrdSections.Add(section);
                SEOrder order = new SEOrder { OrderFO = "12345678", OrderJobName = "JOB" };
                order.OrderLines.Add(line);
                db.SEOrders.Add(order);
                db.SaveChanges();
                OrdSectsId = section.OrdSectsId;
                return line.OrderLineId;
            }
        }

        [Fact]
        public void LookUps_ReturnTheStoredRows_AndNothingForAnUnknownKey()
        {
            Assert.Equal(1, new clsPlant().rtnPlantByDesin("0085").PlantId);
            Assert.Null(new clsPlant().rtnPlantByDesin("9999"));
            scPlants plant = new clsPlant().rtnPlantById(1);
            Assert.Equal("0085", plant.PlantDesin);

            clsAssemblyLine lines = new clsAssemblyLine(plant);
            Assert.Equal(new[] { "SWBD", "LVDO", "NW221C", "NW221B", "221KITS", "221CT" }, lines.rtnAssemblyLines(true).Select(l => l.LevelAbbrv));
            Assert.Empty(lines.rtnAssemblyLines(false));
            Assert.Equal(2, lines.rtnAssemblyLineByAbbrv(1, "LVDO").LevelId);
            Assert.Null(lines.rtnAssemblyLineByAbbrv(1, "NOPE"));
            Assert.Equal("221CT", lines.rtnAssemblyLineById(6).LevelAbbrv);
            // An unknown id gives an empty object with LevelId 0 rather than null, unlike the
            // lookup by abbreviation just above; the part lookup below behaves the same way for an
            // unknown part number.
            Assert.Equal(0, lines.rtnAssemblyLineById(99).LevelId);

            TestDatabase.Run("INSERT INTO AssyPart (AssyPartNum, AssyDesc1, BuyMake, AssyPartActive, Routing, ItemType, UnitCost) VALUES ('NW100', 'Cat 100', 1, 1, 0, 0, 2.5)");
            scItemMaster part = new clsEngineCTdB().rtnByAssyPartNum("NW100");
            Assert.Equal("Cat 100", part.Description1);
            Assert.Equal(2.5m, part.UnitCost);
            Assert.Equal(0, new clsEngineCTdB().rtnByAssyPartNum("NW999").AssyPartId);

            // Two of the three code rows are PRGRS_PNT, so the count of 2 shows the OTHER row is
            // left out of the table.
            TestDatabase.Run("INSERT INTO mdsq2ccd VALUES ('PRGRS_PNT', 240, '', 1, 'Released', 'EN', @p0, ''), ('PRGRS_PNT', 100, '', 1, 'Open', 'EN', @p0, ''), ('OTHER', 1, '', 1, 'x', 'EN', @p0, '')", DateTime.Today);
            Hashtable codes = new clsT2Q2CdB().getHashmdsq2ccd();
            Assert.Equal(2, codes.Count);
            // The key is cast to short because the table's keys are boxed Int16 values; a
            // Hashtable treats a boxed int 240 as a different key, so codes[240] would give null.
            Assert.Equal("Released", codes[(short)240]);
        }

        [Fact]
        public void EngineeringReleaseLookUps_SelectByOriginalOrActualReleaseDateInTheWindow()
        {
            int sectId;
            int lineId = AddLineWithSection(out sectId);
            // Original release on 10 January and actual release on 10 February, so each month's
            // window below catches only one of the two dates.
            TestDatabase.Run("INSERT INTO OrderLinesExt (OrderLineId, OrderLineOrgEngrRelDt, OrderLineActEngrRelDt) VALUES (@p0, @p1, @p2)", lineId, new DateTime(2027, 1, 10), new DateTime(2027, 2, 10));
            clsEngineCTdB ct = new clsEngineCTdB();

            scOrderImportInfo org = ct.rtnEngrOrderStatus("SWBD", new DateTime(2027, 1, 1), new DateTime(2027, 1, 31)).Single();
            Assert.Equal("12345678", org.OrderFO);
            Assert.Equal(lineId, org.OrderLineId);
            Assert.Single(ct.rtnEngrActRelease("SWBD", new DateTime(2027, 2, 1), new DateTime(2027, 2, 28)));
            // January holds only the original date, so the actual-release lookup finds nothing
            // there.
            Assert.Empty(ct.rtnEngrActRelease("SWBD", new DateTime(2027, 1, 1), new DateTime(2027, 1, 31)));
            Assert.Empty(ct.rtnEngrOrderStatus("LVDO", new DateTime(2027, 1, 1), new DateTime(2027, 1, 31)));
        }

        [Fact]
        public void OrderLineCommentsAndStatus_ReturnTheLinesRowsNewestFirst()
        {
            int sectId;
            int lineId = AddLineWithSection(out sectId);
            long assoc = TestDatabase.Run("INSERT INTO Associate (AssocEmpId, AssocLastName) VALUES (7, 'Smith')");
            long assoc2 = TestDatabase.Run("INSERT INTO Associate (AssocEmpId, AssocLastName) VALUES (8, 'Jones')");
            // The follow-up type points at the first associate while every row's updater is the
            // second, so two associate columns swapped on read would fail the checks below.
            long fwup = TestDatabase.Run("INSERT INTO OrderFollowUpType (OrderFwUpType, OrderFwUpAbbrv, OrderFwUpAssocId) VALUES (1, 'ENG', @p0)", assoc);
            foreach (int day in new[] { 1, 3 })
            {
                TestDatabase.Run("INSERT INTO OrderLineComment (OrderLineId, OrderLineCmt, OrderLineCmtUpdDt, OrderLineCmtFwUpDt, OrderLineCmtFwUpAssocId, OrderLineCmtFwUpTypeId, OrderLineUpdAssocId) VALUES (@p0, @p1, @p2, @p2, @p3, @p4, @p5)",
                    lineId, "day " + day, new DateTime(2027, 1, day), assoc, fwup, assoc2);
                // The day-1 status row is stored with section 0 and the day-3 row with the real
                // section, which splits the two status lookups below.
                TestDatabase.Run("INSERT INTO OrderLineStat (OrderLineId, OrdSectsId, OrderLineStatus, OrderLineStatUpdDt, OrderLineStatFwUpDt, OrderLineStatFwUpAssocId, OrderLineStatFwUpType, OrderLineUpdAssocId) VALUES (@p0, @p1, @p2, @p3, @p3, @p4, @p5, @p6)",
                    lineId, day == 1 ? 0 : sectId, "day " + day, new DateTime(2027, 1, day), assoc, fwup, assoc2);
            }

            List<scOrderLineComment> comments = new clsEngineCTdB().rtnOrderLineComments(lineId);
            Assert.Equal(new[] { "day 3", "day 1" }, comments.Select(c => c.OrderLineComment));
            Assert.Equal((int)fwup, comments[0].OrderLineCmtFwUpTypeId);
            Assert.Equal((int)assoc2, comments[0].OrderLineUpdAssocId);
            Assert.Empty(new clsEngineCTdB().rtnOrderLineComments(lineId + 1));

            // With a section id, only that section's row comes back; the one-argument call further
            // down gives only the row stored with section 0, not both rows.
            List<scOrderLineStat> status = new clsEngineCTdB().rtnOrderLineStatus(lineId, sectId);
            Assert.Equal("day 3", status.Single().OrderLineStatus);
            Assert.Equal((int)assoc, status[0].OrderLineStatFwUpAssocId);
            Assert.Equal((int)assoc2, status[0].OrderLineUpdAssocId);
            Assert.Equal("day 1", new clsEngineCTdB().rtnOrderLineStatus(lineId).Single().OrderLineStatus);
            Assert.Empty(new clsEngineCTdB().rtnOrderLineStatus(lineId + 1));
        }

        [Fact]
        public void InsertMESRoutingStep_AddsTheStepToTheStoredSection_AndLoadLaborReadsItsLaborContent()
        {
            int sectId;
            AddLineWithSection(out sectId);
            clsEngineMES mes = new clsEngineMES();
            DateTime st = new DateTime(2027, 2, 1, 7, 0, 0);
            CultureInfo saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-GB"); // day before month
            try
            {
                // The step's dates are written while the culture reads dates day first; the finish
                // checked below, 1 February 09:00, would come back changed if the insert turned
                // dates into text and read them in another day/month order.
                mes.InsertMESRoutingStep(new scSectionsInfoProcess { OrdSectsId = sectId, RoutingWorkCenter = "WC10", RoutingNextWorkCtr = "WC20", RoutingRunTimeMin = 45, RoutingSchStartDt = st, RoutingSchFinishDt = st.AddHours(2), RoutingStatusCD = "RL" });
            }
            finally
            {
                // Restored in finally so a failing insert does not leave the day-first culture on
                // the thread for later tests.
                CultureInfo.CurrentCulture = saved;
            }
            // Section sectId + 100 does not exist: the call returns without throwing, and the
            // Single below shows it stored nothing.
            mes.InsertMESRoutingStep(new scSectionsInfoProcess { OrdSectsId = sectId + 100, RoutingWorkCenter = "WC99" });

            using (SE0085CTEntities1 db = new SE0085CTEntities1())
            {
                SectionsRouting step = db.SectionsRoutings.Single();
                Assert.Equal(sectId, step.OrdSectsId);
                Assert.Equal("WC10", step.RoutingWorkCenter);
                Assert.Equal(45, step.RoutingRunTimeMin);
                Assert.Equal(st.AddHours(2), step.RoutingSchFinishDt);
            }

            // one operation at a gate doing 2 operations an hour: half an hour, 30 minutes
            TestDatabase.Run("INSERT INTO GatexRef (GateName, GateMESWorkCtr, GateOpsPerHour) VALUES ('Gate 10', 'WC10', 2)");
            // The key and section 1 name the line from AddLineWithSection, whose stored step is at
            // WC10, the gate's work center.
            scMESUpdateFull rt = new scMESUpdateFull { hd_q2c_nbr = "12345678", od_ln_dsply_seq_nbr = "001", hd_sub_ln_itm_id = "00", hd_orig_shpschd_id = "01", hd_sect_id = 1 };
            Assert.Equal(30, mes.LoadLabor(rt));
            // The line has no section 2, so there is no step to read and the labor is 0.
            rt.hd_sect_id = 2;
            Assert.Equal(0, mes.LoadLabor(rt));
        }

        [Fact]
        public void ProcessWeekEndsHolidays_PushesTheStartBackForTheWeekendAndEachHolidayInTheWindow()
        {
            DateTime fri = new DateTime(2027, 3, 5), wed = new DateTime(2027, 3, 10);
            scDateValidate noHoliday = new clsEngineMES().ProcessWeekEndsHolidays(wed, fri);
            Assert.Equal(wed, noHoliday.EndDate);
            // Friday 5 March to Wednesday 10 March holds the weekend of 6 and 7 March, so the
            // start goes back two days from the Friday to Wednesday 3 March while the end stays
            // put.
            Assert.Equal(new DateTime(2027, 3, 3), noHoliday.StartDate);

            // the same holiday in two groups
            TestDatabase.Run("INSERT INTO HolidayList (HolidayDesc, HolidayDate, HolidayGroup, HolidayAdjDays) VALUES ('Holiday', @p0, 1, 1), ('Holiday', @p0, 2, 1)", new DateTime(2027, 3, 9));
            clsEngineMES mes = new clsEngineMES();
            scDateValidate holiday = mes.ProcessWeekEndsHolidays(wed, fri);
            Assert.Equal(wed, holiday.EndDate);
            // The holiday on Tuesday 9 March moves the start back one more day, to 2 March; it
            // counts once although it is listed for two groups.
            Assert.Equal(new DateTime(2027, 3, 2), holiday.StartDate);

            // an end date on the holiday goes back to the day before; one on a Sunday to the Friday
            Assert.Equal(new DateTime(2027, 3, 8), mes.ProcessWeekEndsHolidays(new DateTime(2027, 3, 9), new DateTime(2027, 3, 9)).EndDate);
            Assert.Equal(fri, mes.ProcessWeekEndsHolidays(new DateTime(2027, 3, 7), new DateTime(2027, 3, 7)).EndDate);
        }

        [Fact]
        public void sp_ClosePELDERIAOrder_CompletesTheOrderAndItsSectionRequest()
        {
            int sectId;
            int lineId = AddLineWithSection(out sectId);
            long ext = TestDatabase.Run("INSERT INTO OrdPELDERIAExt (OrderLineId, PELDERIAOrdNbr, PELDERIAAsmblLn, PELDERIAOrdQty, PELDERIACmplQty) VALUES (@p0, 'MO100', '221', 5, 0)", lineId);
            TestDatabase.Run("INSERT INTO OrdPELDERIAExtDtl (OrdPELDERIAExtId, OrdSectsId, OrdBldRequest, OrdBldReqSectQty) VALUES (@p0, @p1, 1, 5)", ext, sectId);

            using (SE0085CTEntities1 db = new SE0085CTEntities1())
            {
                // The stored extension is on assembly line '221', so the call naming '221B'
                // returns 0 and the matching call returns 2; the checks after the block read
                // completed quantity 5 and a filled complete date.
                Assert.Equal(0, db.sp_ClosePELDERIAOrder("221B", "MO100", 1, 5));
                Assert.Equal(2, db.sp_ClosePELDERIAOrder("221", "MO100", 1, 5));
            }
            Assert.Equal(5, Convert.ToInt32(TestDatabase.Scalar("SELECT PELDERIACmplQty FROM OrdPELDERIAExt")));
            Assert.NotNull(TestDatabase.Scalar("SELECT OrdBldCompleteDt FROM OrdPELDERIAExtDtl"));
        }

        [Fact]
        public void MESReads_RunTheGivenSqlThroughTheStandIn()
        {
            TestDatabase.Run("INSERT INTO mespohdr VALUES ('0085', 'SWBD', '12345678', 1, 7, '00', '01', 0, 1, 'P1'), ('0085', 'SWBD', '12345678', 1, 7, '00', '01', 1, 2, 'P2'), ('0085', 'SWBD', '99999999', 1, 8, '00', '01', 0, 1, 'P9')");
            TestDatabase.Run("INSERT INTO messordr VALUES ('12345678', 1, 7, '001'), ('99999999', 1, 8, '001')");
            DateTime d = new DateTime(2027, 2, 1, 7, 0, 0);
            // P1 has two WC10 rows, 20 and 25 minutes, running 07:00 to 09:00 and 09:00 to 12:00;
            // P2 and P9 have one each, and P9 belongs to order 99999999.
            TestDatabase.Run("INSERT INTO mespodtl VALUES ('P1', 'WC10', 'RL', 20, @p0, @p1, @p0, @p1), ('P1', 'WC10', 'RL', 25, @p1, @p2, @p1, @p2), ('P2', 'WC10', 'RL', 5, @p0, @p1, @p0, @p1), ('P9', 'WC10', 'RL', 5, @p0, @p1, @p0, @p1)", d, d.AddHours(2), d.AddHours(5));
            TestDatabase.Run("INSERT INTO mesbomdtl VALUES (7, 1, 1, 0, 'PARENT-A', 'NW100', 2), (7, 1, 1, 0, 'PARENT-A', 'NW100', 1.5), (7, 1, 2, 1, 'PARENT-B', 'NW100', 4), (7, 1, 2, 1, 'PARENT-B', 'NW200', 9)");

            clsEngineMES mes = new clsEngineMES();
            List<scMESUpdateFull> steps = mes.LoadMESOrders("SWBD", "12345678", "001", "00", "01");
            Assert.Equal(new[] { "P1", "P2" }, steps.Select(s => s.hd_prdn_ord_nbr));
            // The two P1 rows at WC10 merge into one step: run time 20 + 25 = 45, start at the
            // earlier 07:00 and finish at the later 12:00.
            Assert.Equal(45, steps[0].run_tm_tot);
            Assert.Equal(d, steps[0].due_st);
            Assert.Equal(d.AddHours(5), steps[0].due_fn);
            Assert.Equal(2, steps[1].hd_sect_id);
            Assert.Empty(mes.LoadMESOrders("LVDO", "12345678", "001", "00", "01"));

            List<scMESBOM> bom = mes.rtnNWLocation("12345678", "001", "00", "01", "NW100");
            // NW100 appears under sections 1 and 2; section 1's two rows add up to 2 + 1.5 = 3.5,
            // and the NW200 row under PARENT-B is left out.
            Assert.Equal(new[] { "1", "2" }, bom.Select(b => b.sect_id));
            Assert.Equal(3.5m, bom[0].ext_qty_per);
            Assert.Equal("PARENT-B", bom[1].parent_part_nbr);
            Assert.Empty(mes.rtnNWLocation("12345678", "001", "00", "01", "NW300"));
        }

        [Fact]
        public void LogWriters_WriteToTheirFileAndToTheConsole()
        {
            string file = Path.Combine(Path.GetTempPath(), "pelsalor-log-" + Guid.NewGuid() + ".log");
            StringWriter console = new StringWriter();
            TextWriter saved = Console.Out;
            // Console output goes into a StringWriter so the echo can be checked; it is restored
            // in finally so a failure does not leave later tests writing into it.
            Console.SetOut(console);
            try
            {
                LogWriter log = new LogWriter(file);
                log.logData("first message");
                log.logClose();
                // The second writer opens the same file after the first is closed; finding both
                // messages below shows it appends rather than overwrites.
                clsLogWriter cls = new clsLogWriter(file);
                cls.logData("second message");
                cls.logDataEOL();
                cls.logClose();
            }
            finally
            {
                Console.SetOut(saved);
            }
            string text = File.ReadAllText(file);
            // The file is deleted before the asserts, so it is removed even when one of them
            // fails.
            File.Delete(file);
            Assert.Contains("  :first message", text);
            Assert.Contains("  :second message", text);
            Assert.Contains("EOL------------------", text);
            Assert.Contains("  :first message", console.ToString());
            Assert.Contains("  :second message", console.ToString());
        }
    }
}
