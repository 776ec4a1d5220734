/*
 * The order look-ups of clsEngineCTdB that the PELDERIA import and follow-up use: open lines by ship
 * date, engineering release status, order line ids, and the PELDERIA detail of an MO order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

namespace PELSALOR
{
    public partial class clsEngineCTdB
    {
        /// <summary>
        /// Returns the open lines of the assembly line whose abbreviation is AssyLine and whose
        /// ship date lies between BegDt and EndDt, sorted by ship date, FO and line number; it
        /// returns an empty list, not null, when none match.
        /// </summary>
        public List<scOrderData> rtnOVDataAllOpen(string AssyLine, DateTime BegDt, DateTime EndDt)
        {
            List<scOrderData> ans = new List<scOrderData>();
            // Null target and assembly start dates come back as this date, so every date field of
            // the result holds a value.
            DateTime lmNoDt = Conversions.ToDate("01/01/1901");

            SE0085CTEntities1 c = new SE0085CTEntities1();

            try
            {
                // The filter keeps every line not marked shipped true. Both bounds are inclusive
                // and compare full date-times, so an EndDt at midnight leaves out lines that ship
                // later that same day.
                IQueryable<scOrderData> DA = from l in c.OrderLines
                                             where l.AssemblyLine.AssemLineAbbrv == AssyLine
                                             && l.OrderLineShipped != true
                                             && l.OrderLineShipDt >= BegDt && l.OrderLineShipDt <= EndDt
                                             orderby l.OrderLineShipDt, l.SEOrder.OrderFO, l.OrderLineNum
                                             select new scOrderData()
                                             {
                                                 // Lines with a null ship date fail the range test
                                                 // above, which is why OrderLineShipDt is read with
                                                 // .Value while the other dates get a fallback.
                                                 PlantId = l.AssemblyLine.SEPlant.SEPlantId,
                                                 AssemblyLineId = l.AssemblyLine.AssemLineId,
                                                 AssemLineAbbrv = l.AssemblyLine.AssemLineAbbrv,
                                                 OrderId = l.SEOrder.OrderId,
                                                 OrderFO = l.SEOrder.OrderFO,
                                                 OrderJobName = l.SEOrder.OrderJobName,
                                                 OrderLineId = l.OrderLineId,
                                                 OrderLineNum = l.OrderLineNum,
                                                 OrderLineSL = l.OrderLineSL,
                                                 OrderLineSS = l.OrderLineSS,
                                                 OrderLineTargetDt = (l.OrderLineTargetDt == null) ? lmNoDt : l.OrderLineTargetDt.Value,
                                                 OrderLineShipDt = l.OrderLineShipDt.Value,
                                                 OrderLineShippedbln = (l.OrderLineShipped == null) ? false : l.OrderLineShipped.Value,
                                                 OrderLineAssyStartDt = (l.OrderLineAssyStartDt == null) ? lmNoDt : l.OrderLineAssyStartDt.Value
                                             };

                // Count() sends its own query before ToList() runs the full one; with no rows, ans
                // stays the empty list made above.
                if (DA != null && DA.Count() > 0)
                    ans = DA.ToList();

                c.Database.Connection.Close();
            }
            finally
            {
                if (c != null) c.Dispose();
            }
            return ans;
        }

        public List<scOrderImportInfo> rtnEngrOrderStatus(string AssyLine, DateTime BegDt, DateTime EndDt)
        {
            // Keeps the extensions of AssyLine whose original engineering release date lies in the
            // inclusive range; a null date never matches.
            return rtnOrderImportInfo(x => x.OrderLine.AssemblyLine.AssemLineAbbrv == AssyLine
                                           && x.OrderLineOrgEngrRelDt >= BegDt && x.OrderLineOrgEngrRelDt <= EndDt);
        }

        public List<scOrderImportInfo> rtnEngrActRelease(string AssyLine, DateTime BegDt, DateTime EndDt)
        {
            // Same as rtnEngrOrderStatus, but filters on the actual engineering release date
            // instead of the original one.
            return rtnOrderImportInfo(x => x.OrderLine.AssemblyLine.AssemLineAbbrv == AssyLine
                                           && x.OrderLineActEngrRelDt >= BegDt && x.OrderLineActEngrRelDt <= EndDt);
        }

        // Order and line fields of the lines whose extensions match, in ship date order.
        private static List<scOrderImportInfo> rtnOrderImportInfo(System.Linq.Expressions.Expression<Func<OrderLinesExt, bool>> ExtFilter)
        {
            // Returns an empty list when nothing matches.
            List<scOrderImportInfo> ans = new List<scOrderImportInfo>();
            SE0085CTEntities1 c = new SE0085CTEntities1();

            try
            {
                DateTime lmNoDt = Conversions.ToDate("01/01/1901");

                // Taking an Expression rather than a Func keeps ExtFilter on the IQueryable path,
                // so EF turns it into SQL with the rest of the query. Rows are extensions, so a
                // line with two OrderLinesExt rows appears twice, once per OrderLineExtId.
                IQueryable<scOrderImportInfo> DA = from x in c.OrderLinesExts.Where(ExtFilter)
                                                   orderby x.OrderLine.OrderLineShipDt, x.OrderLine.SEOrder.OrderFO, x.OrderLine.OrderLineNum
                                                   select new scOrderImportInfo()
                                                   {
                                                       // The assembly line comes back as an scLevels whose
                                                       // parent id is the plant id.
                                                       SEPlantId = x.OrderLine.AssemblyLine.SEPlant.SEPlantId,
                                                       AssemblyLine = new scLevels()
                                                       {
                                                           LevelId = x.OrderLine.AssemblyLine.AssemLineId,
                                                           LevelParentId = x.OrderLine.AssemblyLine.SEPlant.SEPlantId,
                                                           LevelAbbrv = x.OrderLine.AssemblyLine.AssemLineAbbrv,
                                                           LevelName = x.OrderLine.AssemblyLine.AssemLineName
                                                       },
                                                       OrderId = x.OrderLine.SEOrder.OrderId,
                                                       OrderFO = x.OrderLine.SEOrder.OrderFO,
                                                       OrderJobName = x.OrderLine.SEOrder.OrderJobName,
                                                       OrderPurchaser = x.OrderLine.SEOrder.OrderPurchaser,
                                                       OrderLineId = x.OrderLine.OrderLineId,
                                                       OrderLineNum = x.OrderLine.OrderLineNum,
                                                       OrderLineSL = x.OrderLine.OrderLineSL,
                                                       OrderLineSS = x.OrderLine.OrderLineSS,
                                                       OrderLineQty = (x.OrderLine.OrderLineQty == null) ? 0 : x.OrderLine.OrderLineQty.Value,
                                                       OrderLineTargetDt = (x.OrderLine.OrderLineTargetDt == null) ? lmNoDt : x.OrderLine.OrderLineTargetDt.Value,
                                                       OrderLineShipDt = (x.OrderLine.OrderLineShipDt == null) ? lmNoDt : x.OrderLine.OrderLineShipDt.Value,
                                                       OrderLineShipped = (x.OrderLine.OrderLineShipped == null) ? false : x.OrderLine.OrderLineShipped.Value,
                                                       OrderLineExtId = x.OrderLineExtId,
                                                       OrderLineOrgShipDt = (x.OrderLineOrgShipDt == null) ? lmNoDt : x.OrderLineOrgShipDt.Value,
                                                       OrderLineNB4Dt = (x.OrderLineNB4Dt == null) ? lmNoDt : x.OrderLineNB4Dt.Value,
                                                       OrderLineOrgEngrRelDt = (x.OrderLineOrgEngrRelDt == null) ? lmNoDt : x.OrderLineOrgEngrRelDt.Value,
                                                       OrderLineCurEngrRelDt = (x.OrderLineCurEngrRelDt == null) ? lmNoDt : x.OrderLineCurEngrRelDt.Value,
                                                       OrderLineActEngrRelDt = (x.OrderLineActEngrRelDt == null) ? lmNoDt : x.OrderLineActEngrRelDt.Value
                                                   };

                // No Count() check is needed here: ToList() on no rows yields an empty list.
                ans = DA.ToList();
                c.Database.Connection.Close();
            }
            finally
            {
                if (c != null) c.Dispose();
            }
            return ans;
        }

        /// <summary>
        /// Returns the OrderLineId of the line keyed by FOLineSLSS, or 0 when the key is not 15
        /// characters long or no line matches.
        /// </summary>
        public int rtnOrderLineId(string FOLineSLSS)
        {
            int ans = 0;
            scOrderData lmKey = new scOrderData();
            // The query below matches on lmKey's OrderFO, OrderLineNum, OrderLineSL and
            // OrderLineSS, which are read back after only FOLineSLSS was assigned.
            lmKey.FOLineSLSS = FOLineSLSS;

            // A key of any other length skips the database entirely.
            if (lmKey.FOLineSLSS.Length == 15)
            {
                SE0085CTEntities1 c = new SE0085CTEntities1();

                try
                {
                    // When several lines share the key, ordering by id makes First() return the
                    // lowest one.
                    IQueryable<int> DA = from l in c.OrderLines
                                         where l.SEOrder.OrderFO == lmKey.OrderFO
                                         && l.OrderLineNum == lmKey.OrderLineNum
                                         && l.OrderLineSL == lmKey.OrderLineSL
                                         && l.OrderLineSS == lmKey.OrderLineSS
                                         orderby l.OrderLineId
                                         select l.OrderLineId;

                    if (DA != null && DA.Count() > 0)
                        ans = DA.First();

                    c.Database.Connection.Close();
                }
                finally
                {
                    if (c != null) c.Dispose();
                }
            }
            return ans;
        }

        /*
         * Attaches the PELDERIA order MO to the sections of its order line whose MES bill of material
         * uses the order's part: one OrdPELDERIAExtDtl per section, added or updated.
         */
        public bool AddUpdPELDERIADtlByMO(string MO)
        {
            // True only when at least one detail was added or updated and saved; every early exit
            // returns false with nothing written.
            bool ans = false;

            SE0085CTEntities1 c = new SE0085CTEntities1();

            try
            {
                // When several extensions carry MO, the one with the lowest id is used.
                OrdPELDERIAExt lmExt = (from f in c.OrdPELDERIAExts
                                        where f.PELDERIAOrdNbr == MO
                                        orderby f.OrdPELDERIAExtId
                                        select f).FirstOrDefault();
                // Returning here inside try still runs the finally block, so the context is
                // disposed.
                if (lmExt == null || lmExt.OrderLine == null || lmExt.OrderLine.SEOrder == null)
                    return false;

                OrderLine lmLine = lmExt.OrderLine;
                int lmLineId = lmLine.OrderLineId;
                int lmExtId = lmExt.OrdPELDERIAExtId;
                // The BOM comes from MES for the line's FO, line number, SL and SS and the
                // extension's manufacturing part; each row gives a section number, ship split and
                // quantity.
                List<scMESBOM> lmBOM = new clsEngineMES().rtnNWLocation(lmLine.SEOrder.OrderFO, lmLine.OrderLineNum, lmLine.OrderLineSL, lmLine.OrderLineSS, lmExt.OrdMfgPartNbr);

                // a section may come more than once (one row per ship split and parent part): its quantities add up
                Dictionary<int, OrdPELDERIAExtDtl> lmDone = new Dictionary<int, OrdPELDERIAExtDtl>();
                foreach (scMESBOM lmItem in lmBOM)
                {
                    // CIntsect_id is matched to OrdSectsNum among this order line's sections only.
                    int lmSectNum = lmItem.CIntsect_id;
                    OrdSection lmSect = (from s in c.OrdSections
                                         where s.OrderLine.OrderLineId == lmLineId && s.OrdSectsNum == lmSectNum
                                         select s).FirstOrDefault();
                    // A section missing from the store ends the whole call before SaveChanges, so
                    // details already changed in this loop are dropped with the context.
                    if (lmSect == null)
                        return false;

                    int lmSectId = lmSect.OrdSectsId;
                    OrdPELDERIAExtDtl lmDtl;
                    // Repeat rows for a section add their quantity to the detail already set in
                    // this call. For example, rows of 2 and 5 for one section give 7, and the ship
                    // split of the first row stays.
                    if (lmDone.TryGetValue(lmSectId, out lmDtl))
                    {
                        lmDtl.OrdBldReqSectQty = lmDtl.OrdBldReqSectQty + Conversions.ToInteger(lmItem.ext_qty_per);
                        continue;
                    }

                    // An existing detail for this extension and section is reused and overwritten,
                    // so its quantity restarts from this row rather than adding to the stored
                    // value.
                    lmDtl = (from d in c.OrdPELDERIAExtDtls
                             where d.OrdPELDERIAExt.OrdPELDERIAExtId == lmExtId && d.OrdSection.OrdSectsId == lmSectId
                             select d).FirstOrDefault();
                    if (lmDtl == null)
                    {
                        lmDtl = new OrdPELDERIAExtDtl();
                        // Set only when the detail is created, so a later update keeps the first
                        // request time.
                        lmDtl.OrdBldRequestedDt = DateTime.Now;
                        // Adding the new detail to both collections links it to the extension and
                        // to the section.
                        lmExt.OrdPELDERIAExtDtls.Add(lmDtl);
                        lmSect.OrdPELDERIAExtDtls.Add(lmDtl);
                    }

                    lmDtl.OrdBldRequest = true;
                    lmDtl.OrdBldRequiredDt = lmExt.PELDERIADueDt;
                    lmDtl.OrdBldReqShipSpt = Conversions.ToInteger(lmItem.shp_splt);
                    lmDtl.OrdBldReqSectQty = Conversions.ToInteger(lmItem.ext_qty_per);
                    // Recorded by section id, so later rows for the same section take the summing
                    // branch above.
                    lmDone.Add(lmSectId, lmDtl);
                }

                // An empty BOM saves nothing and leaves the result false.
                if (lmDone.Count > 0)
                {
                    c.SaveChanges();
                    ans = true;
                }

                c.Database.Connection.Close();
            }
            finally
            {
                if (c != null) c.Dispose();
            }
            return ans;
        }
    }
}
