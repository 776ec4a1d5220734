using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace PELSALOR
{
    public partial class clsEngineMES
    {
        /*
         * Arguments: string, string, string, string
         *
         * Returns the sections stored for the order line: order joined to line and sections, with the
         * count of each section's routings (left outer join), one entry per section in the order the MES
         * download lists them (section number, production order).  Returns null when nothing is stored.
         */

        public scMESTableStatus[] StatusMES_o_l_rLOJ(string OrderFO, string OrderLineNum, string OrderLineSL, string OrderLineSS)
        {
            scMESTableStatus[] ldReturn = null;
            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();

            try
            {
                var ldLinq = from o in ldEnt.SEOrders
                             join l in ldEnt.OrderLines on o.OrderId equals l.OrderId
                             join s in ldEnt.OrdSections on l.OrderLineId equals s.OrderLineId
                             where o.OrderFO == OrderFO && l.OrderLineNum == OrderLineNum && l.OrderLineSL == OrderLineSL && l.OrderLineSS == OrderLineSS
                             orderby s.OrdSectsNum, s.OrdSectsProdNum
                             select new scMESTableStatus
                             {
                                 OrderId = o.OrderId,
                                 OrderLineId = l.OrderLineId,
                                 OrdSectsId = s.OrdSectsId,
                                 OrdSecRoutingCount = s.SectionsRoutings.Count()
                             };

                if (ldLinq.Count() > 0)
                {
                    ldReturn = ldLinq.ToArray();
                }

                ldEnt.Database.Connection.Close();
            }
            finally
            {
                if (ldEnt != null)
                {
                    ldEnt.Dispose();
                }
            }
            return ldReturn;
        }

        /*
         * Arguments: int, bool, bool, bool
         *
         * Arg: OrdSectsId - section to remove; its routings and the rows hanging on them go with it.
         * Arg: blnSection - remove the section itself, not only its routings.
         * Arg: blnOrderLine - also remove the order line when it has no section left.
         * Arg: blnOrder - also remove the order when it has no line left.
         */

        public void dBDeleteDataBySectionId(int OrdSectsId, bool blnSection, bool blnOrderLine, bool blnOrder)
        {
            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();

            try
            {
                OrdSection ldOrdSection = ldEnt.OrdSections.Find(OrdSectsId);

                if (ldOrdSection == null)
                {
                    return;
                }

                OrderLine ldOrderLine = ldOrdSection.OrderLine;
                SEOrder ldOrder = ldOrderLine.SEOrder;

                foreach (SectionsRouting ldRouting in ldOrdSection.SectionsRoutings.ToList())
                {
                    ldEnt.LaborVouchers.RemoveRange(ldRouting.LaborVouchers.ToList());
                    ldEnt.SectionsRoutings.Remove(ldRouting);
                }

                if (blnSection)
                {
                    ldEnt.OrdPELDERIAExtDtls.RemoveRange(ldOrdSection.OrdPELDERIAExtDtls.ToList());
                    ldEnt.OrdSections.Remove(ldOrdSection);
                    lcLogWriter.logData("Removed Section " + ldOrdSection.OrdSectsProdNum);

                    if (blnOrderLine && ldOrderLine.OrdSections.Count == 0)
                    {
                        ldEnt.OrderLines.Remove(ldOrderLine);

                        if (blnOrder && ldOrder.OrderLines.Count == 0)
                        {
                            ldEnt.SEOrders.Remove(ldOrder);
                        }
                    }
                }

                ldEnt.SaveChanges();
                ldEnt.Database.Connection.Close();
            }
            finally
            {
                if (ldEnt != null)
                {
                    ldEnt.Dispose();
                }
            }
        }

        /*
         * Arguments: ArrayList
         *
         * Arg: Routings - routing lines of one section from the MES download, each carrying its OrdSectsId.
         *
         * Updates the order line (o, l) and the section (s) with what the download carries, and each
         * routing step (r) of the section by work center; a work center the section lacks is added.
         */

        public void UpdateMES_o_l_s_r(ArrayList Routings)
        {
            scMESOrderInfo ldFirst = (scMESOrderInfo)Routings[0];
            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();

            try
            {
                OrdSection ldOrdSection = ldEnt.OrdSections.Find(ldFirst.OrdSectsId);

                if (ldOrdSection == null)
                {
                    lcLogWriter.logData("Error importing data, aborting MES import for SectionID; " + ldFirst.OrdSectsId);
                    return;
                }

                ldOrdSection.OrderLine.OrderLineQty = ldFirst.OrderLineQty;
                ldOrdSection.OrdSectsNum = ldFirst.OrdSectsNum;
                ldOrdSection.OrdSectShipSpt = ldFirst.OrdShipSplt;

                foreach (scMESOrderInfo ldItem in Routings)
                {
                    SectionsRouting ldSectionsRouting = ldOrdSection.SectionsRoutings.FirstOrDefault(r => Operators.CompareString(r.RoutingWorkCenter, ldItem.RoutingWorkCenter, false) == 0);

                    if (ldSectionsRouting == null)
                    {
                        ldSectionsRouting = new SectionsRouting();
                        ldSectionsRouting.RoutingWorkCenter = ldItem.RoutingWorkCenter;
                        ldSectionsRouting.RoutingQueuedDt = Conversions.ToDate("01/01/1901");
                        ldOrdSection.SectionsRoutings.Add(ldSectionsRouting);
                    }

                    ldSectionsRouting.RoutingNextWorkCtr = ldItem.RoutingNextWorkCtr;
                    ldSectionsRouting.RoutingRunTimeMin = ldItem.RoutingRunTimeMin;
                    ldSectionsRouting.RoutingSchStartDt = ldItem.RoutingSchStartDt;
                    ldSectionsRouting.RoutingSchFinishDt = ldItem.RoutingSchFinishDt;
                    ldSectionsRouting.RoutingActStartDt = ldItem.RoutingActStartDt;
                    ldSectionsRouting.RoutingActFinishDt = ldItem.RoutingActFinishDt;
                    ldSectionsRouting.RoutingStatusCD = ldItem.RoutingStatusCD;
                }

                ldEnt.SaveChanges();
                ldEnt.Database.Connection.Close();
            }
            finally
            {
                if (ldEnt != null)
                {
                    ldEnt.Dispose();
                }
            }
        }

        /*
         * Arguments: ref List<scMESUpdateFull>
         *
         * Arg: OrderList - MES routing of one order line (from LoadMESOrders).
         *
         * Schedules every routing step back from the line's target date: each routing series of the
         * assembly line is tied in at its last work center, either to the target date or, when that work
         * center hands on to a work center of another series, to the start of that step (that series is
         * scheduled first).  The scheduled dates are then stored through MESLoad.
         */

        public void ScheduleOrder(ref List<scMESUpdateFull> OrderList)
        {
            scMESUpdateFull ldFirst = OrderList[0];
            DateTime ldTargetDt;
            string ldSER = "";
            string ldElecClpx = "0";
            string ldMechClpx = "0";
            List<RoutingSeq> ldSeqs;
            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();

            try
            {
                OrderLine ldOrderLine = (from o in ldEnt.SEOrders
                                         join l in ldEnt.OrderLines on o.OrderId equals l.OrderId
                                         where o.OrderFO == ldFirst.hd_q2c_nbr && l.OrderLineNum == ldFirst.od_ln_dsply_seq_nbr && l.OrderLineSL == ldFirst.hd_sub_ln_itm_id && l.OrderLineSS == ldFirst.hd_orig_shpschd_id
                                         select l).FirstOrDefault();

                if (ldOrderLine == null || ldOrderLine.OrderLineTargetDt == null)
                {
                    lcLogWriter.logData("No target date, order not scheduled; " + ldFirst.hd_q2c_nbr + "-" + ldFirst.od_ln_dsply_seq_nbr + "-" + ldFirst.hd_sub_ln_itm_id + "-" + ldFirst.hd_orig_shpschd_id);
                    return;
                }

                ldTargetDt = ldOrderLine.OrderLineTargetDt.Value;
                OrderLinesExt ldExt = ldOrderLine.OrderLinesExts.FirstOrDefault();

                if (ldExt != null)
                {
                    ldSER = ldExt.OrderLineSER ?? "";
                    ldElecClpx = ldExt.OrderLineElecClpx ?? "0";
                    ldMechClpx = ldExt.OrderLineMechClpx ?? "0";
                }

                ldSeqs = (from rs in ldEnt.RoutingSeqs where rs.AssemblyLine.AssemLineId == _AssemblyLine.LevelId select rs).ToList();
                ldEnt.Database.Connection.Close();
            }
            finally
            {
                if (ldEnt != null)
                {
                    ldEnt.Dispose();
                }
            }

            int ldSectCnt = OrderList.Select(m => m.hd_sect_id).Distinct().Count();

            // The last work center of each series: its next work center is not in the same series
            List<RoutingSeq> ldTies = ldSeqs.Where(s => !ldSeqs.Any(n => n.RtSeqSeries == s.RtSeqSeries && n.RtSeqWorkCenter == s.RtSeqNextWorkCtr)).ToList();

            while (ldTies.Count > 0)
            {
                RoutingSeq ldTie = ldTies.FirstOrDefault(t => !ldTies.Any(p => p.RtSeqSeries != t.RtSeqSeries && ldSeqs.Any(s => s.RtSeqSeries == p.RtSeqSeries && s.RtSeqWorkCenter == t.RtSeqNextWorkCtr))) ?? ldTies[0];
                DateTime[] ldTargetDates = new DateTime[26];

                for (int I = 0; I <= 25; I++)
                {
                    ldTargetDates[I] = ldTargetDt;

                    foreach (scMESUpdateFull ldStep in OrderList)
                    {
                        if (ldStep.RoutingProcessed && ldStep.hd_sect_id == I && ldStep.dt_eto_workctr == ldTie.RtSeqNextWorkCtr)
                        {
                            ldTargetDates[I] = ldStep.due_st;
                        }
                    }
                }

                ScheduleSubProc(ref OrderList, ldTie.RtSeqSeries, ldTie.RtSeqWorkCenter, ldSER, ldElecClpx, ldMechClpx, ldSectCnt, ldTargetDates);
                ldTies.Remove(ldTie);
            }

            MESLoad(_Plant, _AssemblyLine, OrderList, false);
        }
    }
}
