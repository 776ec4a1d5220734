using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;


namespace PELSALOR
{
    public class clsEngineCTdB
    {
        public enum emOLAssignType { OrderEngr, MechEngr }


        //************************   ITEM MASTER as utility

        public scItemMaster rtnByAssyPartNum(string AssyPart)
        {

            SE0085CTEntities1 c = new SE0085CTEntities1();
            scItemMaster ans = new scItemMaster();

            try
            {
                IQueryable<scItemMaster> DA = from s in c.AssyParts
                                              where string.Equals(s.AssyPartNum, AssyPart)
                                              select new scItemMaster()
                                              {
                                                  AssyPartId = s.AssyPartId,
                                                  AssyPartNumber = s.AssyPartNum,
                                                  BuyMake = s.BuyMake,
                                                  OFOKanban = s.OFOKanban,
                                                  Description1 = s.AssyDesc1,
                                                  Description2 = s.AssyDesc2,
                                                  AssyPartActive = s.AssyPartActive,
                                                  DateAdded = (s.DateAdded == null) ? DateTime.Now : s.DateAdded.Value,
                                                  CostCode = s.CostCode,
                                                  UOM = s.UOM,
                                                  UnitCost = (s.UnitCost == null) ? 0 : s.UnitCost.Value,
                                                  LaborCost = (s.LaborCost == null) ? 0 : s.LaborCost.Value,
                                                  MaterialCost = (s.MaterialCost == null) ? 0 : s.MaterialCost.Value,
                                                  OverHeadCost = (s.OveheadCost == null) ? 0 : s.OveheadCost.Value,
                                                  O08FBUR = (s.O08FBUR == null) ? 0 : s.O08FBUR.Value,
                                                  O09PBUR = (s.O09PBUR == null) ? 0 : s.O09PBUR.Value,
                                                  O10AMU = (s.O10AMU == null) ? 0 : s.O10AMU.Value,
                                                  O11VBUR = (s.O11VBUR == null) ? 0 : s.O11VBUR.Value,
                                                  Vendor = s.Vendor,
                                                  Routing = s.Routing,
                                                  ItemType = s.ItemType
                                              };

                if (DA.Count() == 1) // record exists
                    ans = DA.First();

                c.Database.Connection.Close();
            }
            finally
            {
                if (c != null) c.Dispose();
            }
            return ans;
        }

        public List<scOrderLineComment> rtnOrderLineComments(int OrderLineId)
        {
            List<scOrderLineComment> ans = new List<scOrderLineComment>();

            if (OrderLineId > 0)
            {
                SE0085CTEntities1 c = new SE0085CTEntities1();

                try
                {
                    IQueryable<scOrderLineComment> DA = from lc in c.OrderLineComments
                                                 where lc.OrderLine.OrderLineId == OrderLineId
                                                 orderby lc.OrderLineCmtUpdDt descending
                                                 select new scOrderLineComment()
                                                 {
                                                     OrderLineCmtId = lc.OrderLineCmtId,
                                                     OrderLineId = lc.OrderLine.OrderLineId,
                                                     OrderLineComment = lc.OrderLineCmt,
                                                     OrderLineCmtUpdDt = lc.OrderLineCmtUpdDt.Value,
                                                     OrderLineCmtFwUpFlag = (lc.OrderLineCmtFwUpFlag == null) ? false : lc.OrderLineCmtFwUpFlag.Value,
                                                     OrderLineCmtFwUpDt = lc.OrderLineCmtFwUpDt.Value,
                                                     OrderLineCmtFwUpTypeId = lc.OrderFollowUpType.OrderFwUpId,
                                                     OrderLineCmtFwUpAssocId = lc.OrderLineCmtFwUpAssocId,
                                                     OrderLineUpdAssocId = lc.OrderLineUpdAssocId
                                                 };

                    if (DA != null && DA.Count() > 0)
                        ans = DA.ToList();

                    c.Database.Connection.Close();
                }
                finally
                {
                    if (c != null) c.Dispose();
                }
            }
            return ans;
        }
        public List<scOrderLineStat> rtnOrderLineStatus(int OrderLineId, int OrdSectsId = 0)
        {
            List<scOrderLineStat> ans = new List<scOrderLineStat>();

            if (OrderLineId > 0)
            {
                SE0085CTEntities1 c = new SE0085CTEntities1();

                try
                {
                    IQueryable<scOrderLineStat> DA = from lc in c.OrderLineStats
                                                     where (lc.OrderLine.OrderLineId == OrderLineId) && (lc.OrdSectsId == OrdSectsId)
                                                     orderby lc.OrderLineStatUpdDt descending
                                                     select new scOrderLineStat()
                                                     {
                                                         OrderLineStatId = lc.OrderLineStatId,
                                                         OrderLineId = lc.OrderLine.OrderLineId,
                                                         OrdSectsId = lc.OrdSectsId,
                                                         OrderLineStatus = lc.OrderLineStatus,
                                                         OrderLineStatUpdDt = lc.OrderLineStatUpdDt.Value,
                                                         OrderLineStatFwUpFlag = (lc.OrderLineStatFwUpFlag == null) ? false : lc.OrderLineStatFwUpFlag.Value,
                                                         OrderLineStatFwUpDt = lc.OrderLineStatFwUpDt.Value,
                                                         OrderLineStatFwUpTypeId = lc.OrderFollowUpType.OrderFwUpId,
                                                         OrderLineStatFwUpAssocId = lc.Associate.AssocId,
                                                         OrderLineUpdAssocId = lc.Associate1.AssocId
                                                     };

                    if (DA != null && DA.Count() > 0)
                        ans = DA.ToList();

                    c.Database.Connection.Close();
                }
                finally
                {
                    if (c != null) c.Dispose();
                }
            }
            return ans;
        }

        public List<scOrderData> rtnOVDataAllOpen(string AssyLine, DateTime BegDt, DateTime EndDt)
        {
            List<scOrderData> ans = new List<scOrderData>();
            DateTime lmNoDt = Conversions.ToDate("01/01/1901");

            SE0085CTEntities1 c = new SE0085CTEntities1();

            try
            {
                IQueryable<scOrderData> DA = from l in c.OrderLines
                                             where l.AssemblyLine.AssemLineAbbrv == AssyLine
                                             && l.OrderLineShipped != true
                                             && l.OrderLineShipDt >= BegDt && l.OrderLineShipDt <= EndDt
                                             orderby l.OrderLineShipDt, l.SEOrder.OrderFO, l.OrderLineNum
                                             select new scOrderData()
                                             {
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
            return rtnOrderImportInfo(x => x.OrderLine.AssemblyLine.AssemLineAbbrv == AssyLine
                                           && x.OrderLineOrgEngrRelDt >= BegDt && x.OrderLineOrgEngrRelDt <= EndDt);
        }

        public List<scOrderImportInfo> rtnEngrActRelease(string AssyLine, DateTime BegDt, DateTime EndDt)
        {
            return rtnOrderImportInfo(x => x.OrderLine.AssemblyLine.AssemLineAbbrv == AssyLine
                                           && x.OrderLineActEngrRelDt >= BegDt && x.OrderLineActEngrRelDt <= EndDt);
        }

        // Order and line fields of the lines whose extensions match, in ship date order.
        private static List<scOrderImportInfo> rtnOrderImportInfo(System.Linq.Expressions.Expression<Func<OrderLinesExt, bool>> ExtFilter)
        {
            List<scOrderImportInfo> ans = new List<scOrderImportInfo>();
            SE0085CTEntities1 c = new SE0085CTEntities1();

            try
            {
                DateTime lmNoDt = Conversions.ToDate("01/01/1901");

                IQueryable<scOrderImportInfo> DA = from x in c.OrderLinesExts.Where(ExtFilter)
                                                   orderby x.OrderLine.OrderLineShipDt, x.OrderLine.SEOrder.OrderFO, x.OrderLine.OrderLineNum
                                                   select new scOrderImportInfo()
                                                   {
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

                ans = DA.ToList();
                c.Database.Connection.Close();
            }
            finally
            {
                if (c != null) c.Dispose();
            }
            return ans;
        }

        public int rtnOrderLineId(string FOLineSLSS)
        {
            int ans = 0;
            scOrderData lmKey = new scOrderData();
            lmKey.FOLineSLSS = FOLineSLSS;

            if (lmKey.FOLineSLSS.Length == 15)
            {
                SE0085CTEntities1 c = new SE0085CTEntities1();

                try
                {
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
            bool ans = false;

            SE0085CTEntities1 c = new SE0085CTEntities1();

            try
            {
                OrdPELDERIAExt lmExt = (from f in c.OrdPELDERIAExts
                                        where f.PELDERIAOrdNbr == MO
                                        orderby f.OrdPELDERIAExtId
                                        select f).FirstOrDefault();
                if (lmExt == null || lmExt.OrderLine == null || lmExt.OrderLine.SEOrder == null)
                    return false;

                OrderLine lmLine = lmExt.OrderLine;
                int lmLineId = lmLine.OrderLineId;
                int lmExtId = lmExt.OrdPELDERIAExtId;
                List<scMESBOM> lmBOM = new clsEngineMES().rtnNWLocation(lmLine.SEOrder.OrderFO, lmLine.OrderLineNum, lmLine.OrderLineSL, lmLine.OrderLineSS, lmExt.OrdMfgPartNbr);

                // a section may come more than once (one row per ship split and parent part): its quantities add up
                Dictionary<int, OrdPELDERIAExtDtl> lmDone = new Dictionary<int, OrdPELDERIAExtDtl>();
                foreach (scMESBOM lmItem in lmBOM)
                {
                    int lmSectNum = lmItem.CIntsect_id;
                    OrdSection lmSect = (from s in c.OrdSections
                                         where s.OrderLine.OrderLineId == lmLineId && s.OrdSectsNum == lmSectNum
                                         select s).FirstOrDefault();
                    if (lmSect == null)
                        return false;

                    int lmSectId = lmSect.OrdSectsId;
                    OrdPELDERIAExtDtl lmDtl;
                    if (lmDone.TryGetValue(lmSectId, out lmDtl))
                    {
                        lmDtl.OrdBldReqSectQty = lmDtl.OrdBldReqSectQty + Conversions.ToInteger(lmItem.ext_qty_per);
                        continue;
                    }

                    lmDtl = (from d in c.OrdPELDERIAExtDtls
                             where d.OrdPELDERIAExt.OrdPELDERIAExtId == lmExtId && d.OrdSection.OrdSectsId == lmSectId
                             select d).FirstOrDefault();
                    if (lmDtl == null)
                    {
                        lmDtl = new OrdPELDERIAExtDtl();
                        lmDtl.OrdBldRequestedDt = DateTime.Now;
                        lmExt.OrdPELDERIAExtDtls.Add(lmDtl);
                        lmSect.OrdPELDERIAExtDtls.Add(lmDtl);
                    }

                    lmDtl.OrdBldRequest = true;
                    lmDtl.OrdBldRequiredDt = lmExt.PELDERIADueDt;
                    lmDtl.OrdBldReqShipSpt = Conversions.ToInteger(lmItem.shp_splt);
                    lmDtl.OrdBldReqSectQty = Conversions.ToInteger(lmItem.ext_qty_per);
                    lmDone.Add(lmSectId, lmDtl);
                }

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
