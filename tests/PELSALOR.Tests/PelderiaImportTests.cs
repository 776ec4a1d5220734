/*
 * Tests clsFASorders' import of the PELDERIA export file and its per-order update, plus the
 * order-line lookup by packed key, against a reset test database. Line, Ext and Row build the
 * orders, the stored PELDERIA extensions and the tab-separated export rows that the tests need.
 * Import runs ImportPELDERIA on a file and collects every progress message raised through
 * ueUpdateProgress, in the order raised. The assertions then read the stored rows straight from
 * SQL through Number and TestDatabase.Scalar.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PELSALOR;
using Xunit;

namespace PELSALOR.Tests
{
    public class PelderiaImportTests
    {
        private static readonly DateTime Due = new DateTime(2026, 3, 4); // a Wednesday: no weekend shift

        public PelderiaImportTests()
        {
            TestDatabase.Reset();
        }

        // An order line 001-00-01 of FO on assembly line NW221C; returns its OrderLineId.
        private static long Line(string FO)
        {
            long orderId = TestDatabase.Run("INSERT INTO SEOrder (OrderFO) VALUES (@p0)", FO);
            return TestDatabase.Run("INSERT INTO OrderLine (OrderId, AssemLineId, OrderLineNum, OrderLineSL, OrderLineSS, OrderLineQty, OrderLineShipped) VALUES (@p0, 3, '001', '00', '01', 1, 0)", orderId);
        }

        private static void Ext(long LineId, string OrdNbr, int OrdQty, int Unfilled, int Cmpl)
        {
            TestDatabase.Run("INSERT INTO OrdPELDERIAExt (OrderLineId, PELDERIAOrdNbr, PELDERIAAsmblLn, PELDERIAWorkCtr, PELDERIAOrdQty, PELDERIAUnfilledQty, PELDERIACmplQty, PELDERIADueDt, PELDERIAPrgrsPnt, OrdCatlgNbr, OrdMfgPartNbr, OrdCdDesc, OrdProdLn) "
                + "VALUES (@p0, @p1, '221', 'WC1', @p2, @p3, @p4, @p5, 100, 'CAT-PART', 'MFG1', 'IN PROCESS', '300')", LineId, OrdNbr, OrdQty, Unfilled, Cmpl, Due);
        }

        // One export row: the columns ImportPELDERIA reads, the others empty.
        private static string Row(string Mfg, int Unfilled, int PrgrsPnt, string OrdNbr, string Parent, int Cmpl, string AsmblLn)
        {
            string[] c = new string[20];
            for (int i = 0; i < c.Length; i++) c[i] = "";
            // Dates are written month first; the three in columns 4 to 6 show up on a created back
            // order as its ship date, original ship date and not-before date.
            c[0] = "CAT-PART"; c[1] = Mfg; c[2] = "5"; c[3] = Unfilled.ToString(); c[4] = "03/20/2026"; c[5] = "03/13/2026"; c[6] = "03/06/2026";
            // Column 11 carries the purchaser text, JOB plus the order number; column 14 holds the
            // order number, column 15 the parent key of an MO row, and columns 17 to 19 the
            // completed quantity, assembly line and work center.
            c[7] = PrgrsPnt.ToString(); c[11] = "JOB " + OrdNbr; c[12] = "03/04/2026"; c[14] = OrdNbr; c[15] = Parent; c[16] = "300";
            c[17] = Cmpl.ToString(); c[18] = AsmblLn; c[19] = "WC1";
            return string.Join("\t", c);
        }

        private static long Number(string Sql, params object[] Args)
        {
            return Convert.ToInt64(TestDatabase.Scalar(Sql, Args));
        }

        private static List<string> Import(string File, out bool Result)
        {
            List<string> progress = new List<string>();
            clsFASorders fas = new clsFASorders();
            // Each message arrives as the UserState of the event arguments; casting it to
            // scUpdProgress gives its text, and the list keeps the messages in the order raised.
            fas.ueUpdateProgress += (sender, e) => progress.Add(((clsFASorders.scUpdProgress)e.UserState).UpdateStatus);
            Result = fas.ImportPELDERIA(File);
            return progress;
        }

        [Fact]
        public void ImportPELDERIA_AddsUpdatesCreatesBackOrders_AttachesMOs_AndClosesOrdersMissingFromTheFile()
        {
            // The file rows use progress points 100 and 250, and both are given a description
            // here.
            TestDatabase.Run("INSERT INTO mdsq2ccd (col_nm, col_nm_cd_nbr, cd_desc_seq_nbr, cd_desc, last_chg_dt) VALUES ('PRGRS_PNT', 100, 1, 'IN PROCESS', @p0), ('PRGRS_PNT', 250, 1, 'SHIPPABLE', @p0)", Due);
            long lineA = Line("11111111");
            long lineB = Line("22222222");
            Ext(lineB, "085-22222222-001-00-01", 5, 5, 0);
            long lineE = Line("55555555");
            TestDatabase.Run("INSERT INTO OrdSection (OrderLineId, OrdSectsNum, OrdSectsProdNum) VALUES (@p0, 1, 'P1'), (@p0, 2, 'P2')", lineE);
            Ext(Line("66666666"), "085-66666666-001-00-01", 4, 3, 1);
            // MES bill of material of 55555555-001-00-01: part MFG5 goes into section 2 under two parents
            TestDatabase.Run("INSERT INTO mespohdr VALUES ('0085', '221', '55555555', 1, 10, '00', '01', 1, 2, 'P2')");
            TestDatabase.Run("INSERT INTO messordr VALUES ('55555555', 1, 10, '001')");
            TestDatabase.Run("INSERT INTO mesbomdtl VALUES (10, 1, 2, 1, 'PARENT1', 'MFG5', 2), (10, 1, 2, 1, 'PARENT2', 'MFG5', 1), (10, 1, 2, 1, 'PARENT1', 'OTHER', 7)");

            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "header",
                Row("MFG1", 5, 100, "085-11111111-001-00-01", "", 0, "221"),
                Row("MFG1", 3, 100, "085-22222222-001-00-01", "", 2, "221"),
                Row("MFG1", 5, 100, "085-33333333-001-00-01", "", 0, "221"),
                Row("MFG1", 5, 250, "085-44444444-001-00-01", "", 0, "221B"),
                Row("MFG5", 5, 100, "MO5555", "Parent: 555555550010001", 0, "221"),
            });
            bool result;
            List<string> progress = Import(file, out result);
            File.Delete(file);

            Assert.True(result);
            Assert.Contains(" Add:11111111-001-00-01\r\n", progress);
            Assert.Contains(" Upd:22222222-001-00-01\r\n", progress);
            Assert.Contains("33333333-001-00-01 was not found in VMS\r\n", progress);
            Assert.Contains("44444444-001-00-01 was created in VMS\r\n", progress);
            Assert.Contains(" Add:44444444-001-00-01\r\n", progress);
            Assert.Contains("PELDERIA Order: MO5555 attached to a section(s)\r\n", progress);

            Assert.Equal(lineA, Number("SELECT OrderLineId FROM OrdPELDERIAExt WHERE PELDERIAOrdNbr = '085-11111111-001-00-01'"));
            Assert.Equal(3L, Number("SELECT PELDERIAUnfilledQty FROM OrdPELDERIAExt WHERE PELDERIAOrdNbr = '085-22222222-001-00-01'"));
            Assert.Equal(0L, Number("SELECT COUNT(*) FROM SEOrder WHERE OrderFO = '33333333'"));
            // the back order: order, line on NW221B with the file's dates, its extension and PELDERIA order
            Assert.Equal("4|JOB 085-44444444-001-00-01|5|2026-03-20|2026-03-13|2026-03-06|1", TestDatabase.Scalar(
                "SELECT l.AssemLineId || '|' || o.OrderPurchaser || '|' || l.OrderLineQty || '|' || date(l.OrderLineShipDt) || '|' || date(x.OrderLineOrgShipDt) || '|' || date(x.OrderLineNB4Dt) || '|' "
                + "|| (SELECT COUNT(*) FROM OrdPELDERIAExt e WHERE e.OrderLineId = l.OrderLineId) FROM SEOrder o JOIN OrderLine l ON l.OrderId = o.OrderId JOIN OrderLinesExt x ON x.OrderLineId = l.OrderLineId "
                + "WHERE o.OrderFO = '44444444' AND l.OrderLineNum = '001' AND l.OrderLineSL = '00' AND l.OrderLineSS = '01' AND l.OrderLineShipped = 0"));
            // the MO order: one request on section 2 of its parent line, both BOM rows of its part added up
            Assert.Equal("2|3|1|2026-03-04", TestDatabase.Scalar(
                "SELECT s.OrdSectsNum || '|' || d.OrdBldReqSectQty || '|' || d.OrdBldReqShipSpt || '|' || date(d.OrdBldRequiredDt) FROM OrdPELDERIAExtDtl d "
                + "JOIN OrdSection s ON s.OrdSectsId = d.OrdSectsId JOIN OrdPELDERIAExt e ON e.OrdPELDERIAExtId = d.OrdPELDERIAExtId WHERE e.PELDERIAOrdNbr = 'MO5555' AND e.OrderLineId = s.OrderLineId"));
            // One detail row in all: the MO request on section 2 of 55555555, with quantity 3 = 2
            // + 1 from MFG5's two BOM rows; the OTHER row under PARENT1 is left out.
            Assert.Equal(1L, Number("SELECT COUNT(*) FROM OrdPELDERIAExtDtl"));
            // absent from the file: completed
            Assert.Equal(4L, Number("SELECT PELDERIACmplQty FROM OrdPELDERIAExt WHERE PELDERIAOrdNbr = '085-66666666-001-00-01'"));
        }

        [Fact]
        public void ImportPELDERIA_MissingFile_ReturnsFalseWithItsMessage()
        {
            string file = Path.Combine(Path.GetTempPath(), "no-such-pelderia-export.txt");
            bool result;
            // The path does not exist; ImportPELDERIA reports it through a single progress message
            // and returns instead of throwing.
            List<string> progress = Import(file, out result);

            Assert.False(result);
            Assert.Equal(new[] { "Error opening PELDERIA Export file: " + file + "\r\n" }, progress);
        }

        [Fact]
        public void UpdatePELDERIALinesDueDate_ReturnsNotFoundAddedSameChangedAndDuplicate()
        {
            clsFASorders fas = new clsFASorders();
            scOrderData order = new scOrderData();
            order.FactoryOrderOE = "085-77777777-001-00-01";
            scOrdPELDERIAExt ext = new scOrdPELDERIAExt
            {
                PELDERIAOrdNbr = "085-77777777-001-00-01", PELDERIAAsmblLn = "221", PELDERIAWorkCtr = "WC1", PELDERIAOrdQty = 5,
                PELDERIAUnfilledQty = 5, PELDERIADueDt = Due, PELDERIAPrgrsPnt = 100, OrdCatlgNbr = "CAT-PART", OrdMfgPartNbr = "MFG1",
                OrdCdDesc = "IN PROCESS", OrdProdLn = "300"
            };

            // The codes follow the test name in turn: 32766 when no line exists yet, 32763 when
            // the extension is added, 32765 when nothing changed, 32764 when something changed,
            // and 32767 when the order number is stored twice.
            Assert.Equal(32766, fas.UpdatePELDERIALinesDueDate(order, ext));
            long line = Line("77777777");
            // Now that the line exists, the first call adds the extension and the repeat call
            // finds it the same.
            Assert.Equal(32763, fas.UpdatePELDERIALinesDueDate(order, ext));
            Assert.Equal(32765, fas.UpdatePELDERIALinesDueDate(order, ext));
            ext.PELDERIAUnfilledQty = 2;
            // The new unfilled quantity of 2 counts as a change and is written to the stored
            // extension.
            Assert.Equal(32764, fas.UpdatePELDERIALinesDueDate(order, ext));
            Assert.Equal(2L, Number("SELECT PELDERIAUnfilledQty FROM OrdPELDERIAExt WHERE OrderLineId = @p0", line));
            // build required, with no due date stored: unchanged
            TestDatabase.Run("UPDATE OrdPELDERIAExt SET OrdBuildReq = 1, PELDERIADueDt = NULL");
            Assert.Equal(32765, fas.UpdatePELDERIALinesDueDate(order, ext));
            Ext(line, "085-77777777-001-00-01", 5, 5, 0);
            // A second extension with the same order number on the line is reported as a
            // duplicate.
            Assert.Equal(32767, fas.UpdatePELDERIALinesDueDate(order, ext));

            // product line 258 on 221 is due 2 days after the line's assembly start; a line with none keeps the file's due date
            Line("78787878");
            order.FactoryOrderOE = ext.PELDERIAOrdNbr = "085-78787878-001-00-01";
            ext.OrdProdLn = "258";
            Assert.Equal(32763, fas.UpdatePELDERIALinesDueDate(order, ext));
            Assert.Equal(Due, Convert.ToDateTime(TestDatabase.Scalar("SELECT PELDERIADueDt FROM OrdPELDERIAExt WHERE PELDERIAOrdNbr = @p0", ext.PELDERIAOrdNbr)));
        }

        [Fact]
        public void RtnOrderLineId_FindsTheLineOfTheFifteenCharacterKey_OrGivesZero()
        {
            Line("88888888");
            // This insert relies on the order added by Line having id 1 after the reset, which
            // puts a second line, 002-01-02, on order 88888888.
            long line = TestDatabase.Run("INSERT INTO OrderLine (OrderId, AssemLineId, OrderLineNum, OrderLineSL, OrderLineSS) VALUES (1, 3, '002', '01', '02')");
            clsEngineCTdB ct = new clsEngineCTdB();

            Assert.Equal(line, (long)ct.rtnOrderLineId("888888880020102"));
            Assert.Equal(0, ct.rtnOrderLineId("888888880020101"));
            Assert.Equal(0, ct.rtnOrderLineId("99999999001000"));
        }
    }
}
