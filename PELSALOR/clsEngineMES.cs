using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PELSALOR
{
    public partial class clsEngineMES
    {
        LogWriter lcLogWriter;

        #region class declaration
        scLevels _Plant;
        scLevels _AssemblyLine;
        Dictionary<DateTime, scHolidays> _dtHoliday = new Dictionary<DateTime, scHolidays>();
        Dictionary<string, string> _dtLaborContent = new Dictionary<string, string>();
        #endregion

        #region methods
        public clsEngineMES()
        {
            lcLogWriter = new LogWriter("C:\\MESdata\\MesImport.log");
            LoadDictHolidays();
            LoadDictLabor();
        }

        public clsEngineMES(scLevels Plant, scLevels AssemblyLine)
        {
            lcLogWriter = new LogWriter("C:\\MESdata\\MesImport.log");
            _Plant = Plant;
            _AssemblyLine = AssemblyLine;
            LoadDictHolidays();
            LoadDictLabor();
        }

        /*
        * public void MESLoad
        *
        * Arguments: scLevels, scLevels, List<scMESUpdateFull>, bool
        * Arguments: scLevels, scLevels, List<scMESUpdateFull>, bool, bool
        *
        * Arg: SEPlant - LevelId for SEPlant
        * Arg: AssemblyLine - LevelId for AssemblyLine, the line of the records that carry no AssemblyLineId
        * Arg: MESOrderData - List<scMESUpdateFuill> that contains data with unique Plant ID,
        * Arg: Assemble Line ID, OrderFO, OrderLineNum, OrderLineSL, OrderLineSS, and OrderSectNum.
        * Because of how the data is loaded the tunning of this routine is sensitive.  This routine is
        * usually used to perform initial loads of data for a single Assembly Line.
        * 
        * Arg: blnIncludeShipped - boolean to specify whether to skip shipped order entries in
        * the loop or to include them.
        *
        */

        public void MESLoad(scLevels SEPlant, scLevels AssemblyLine, List<scMESUpdateFull> MESOrderData, bool blnIncludeShipped, bool exCloseAfter = false)
        {
            lcLogWriter.logData("Plant " + SEPlant.LevelName + " - " + AssemblyLine.LevelAbbrv);

            scMESOrderInfo ldSavedScMesInfo = new scMESOrderInfo();
            ArrayList ScOrderList = new ArrayList();

            bool ldFirstPassComplete = false;
            bool Quit = false;
            int Cnt = 0;

            foreach (scMESUpdateFull syncData in MESOrderData)
            {
                System.Threading.Thread.CurrentThread.Join(0);
                Cnt = Cnt + 1;
                if (MESOrderData.Count == Cnt)
                {
                    Quit = true;
                }

                scMESOrderInfo ldCurrMesInfo = new scMESOrderInfo
                {
                    AssemblyLineId = syncData.AssemblyLineId == 0 ? AssemblyLine.LevelId : syncData.AssemblyLineId,
                    OrderFO = syncData.hd_q2c_nbr,
                    OrderLineNum = syncData.od_ln_dsply_seq_nbr,
                    OrderLineSL = syncData.hd_sub_ln_itm_id,
                    OrderLineSS = syncData.hd_orig_shpschd_id,
                    OrdShipSplt = syncData.hd_shp_splt,
                    OrdSectsNum = syncData.hd_sect_id,
                    OrdSectsProdNum = syncData.hd_prdn_ord_nbr,
                    OrderLineTargetDt = syncData.od_trgt_dt,
                    OrderLineShipDt = syncData.od_curr_prom_dt,
                    RoutingWorkCenter = syncData.dt_eto_workctr,
                    RoutingNextWorkCtr = syncData.RoutingNextWorkCtr,
                    RoutingSchStartDt = syncData.due_st,
                    RoutingSchFinishDt = syncData.due_fn,
                    RoutingActStartDt = syncData.act_st,
                    RoutingActFinishDt = syncData.act_fn,
                    RoutingRunTimeMin = syncData.run_tm_tot,
                    RoutingStatusCD = syncData.dt_prdn_dtl_status_cd
                };

                if (ldFirstPassComplete == false)
                {
                    ldSavedScMesInfo = ldCurrMesInfo;
                    ldFirstPassComplete = true;
                }

                // To speed things up we must do it the hard way....
                // Because of the way we read the data off of the master MES table, this
                // logic works without having to do a bunch of Linq queries if the data is read from
                // the database in the order of Order, LineNum, SL, SS, Section, PO.
                if (ldSavedScMesInfo.OrderFO == ldCurrMesInfo.OrderFO &&
                    ldSavedScMesInfo.OrderLineNum == ldCurrMesInfo.OrderLineNum &&
                    ldSavedScMesInfo.OrderLineSL == ldCurrMesInfo.OrderLineSL &&
                    ldSavedScMesInfo.OrderLineSS == ldCurrMesInfo.OrderLineSS &&
                    ldSavedScMesInfo.OrdSectsNum == ldCurrMesInfo.OrdSectsNum &&
                    ldSavedScMesInfo.OrdSectsProdNum != ldCurrMesInfo.OrdSectsProdNum)
                {
                    lcLogWriter.logData("Quantity " + ldSavedScMesInfo.OrdSectsProdNum + " and " + ldCurrMesInfo.OrdSectsProdNum);
                    ldCurrMesInfo.OrderLineQty = ldSavedScMesInfo.OrderLineQty + 1;
                    ldSavedScMesInfo = ldCurrMesInfo;
                }

                if (ldSavedScMesInfo.OrderFO != ldCurrMesInfo.OrderFO ||
                    ldSavedScMesInfo.OrderLineNum != ldCurrMesInfo.OrderLineNum ||
                    ldSavedScMesInfo.OrderLineSL != ldCurrMesInfo.OrderLineSL ||
                    ldSavedScMesInfo.OrderLineSS != ldCurrMesInfo.OrderLineSS ||
                    (MESOrderData.Count == Cnt))
                {
                    bool ldNewLine = ldSavedScMesInfo.OrderFO != ldCurrMesInfo.OrderFO || ldSavedScMesInfo.OrderLineNum != ldCurrMesInfo.OrderLineNum || ldSavedScMesInfo.OrderLineSL != ldCurrMesInfo.OrderLineSL || ldSavedScMesInfo.OrderLineSS != ldCurrMesInfo.OrderLineSS;
                    if (MESOrderData.Count == Cnt && !ldNewLine)
                    {
                        ScOrderList.Add(ldCurrMesInfo);
                    }
                    if (ldSavedScMesInfo.OrderLineQty > 1)
                    {
                        foreach (scMESOrderInfo item in ScOrderList)
                        {
                            item.OrderLineQty = ldSavedScMesInfo.OrderLineQty;
                        }
                    }

                    updateMESData(ScOrderList);
                    ldSavedScMesInfo = ldCurrMesInfo;
                    ScOrderList.Clear();
                    ScOrderList.Add(ldCurrMesInfo);
                    if (MESOrderData.Count == Cnt && ldNewLine)
                    {
                        updateMESData(ScOrderList);
                    }
                }
                else
                {
                    ScOrderList.Add(ldCurrMesInfo);
                }

                if (Quit == true)
                {
                    break;
                }
            }
        }

        /*
         * Arguments: scPlants, scLevels, List<scMESUpdateFull>, bool
         * Arguments: scPlants, scLevels, List<scMESUpdateFull>, bool, bool
         *
         * Arg: SEPlant - LevelId for SEPlant
         * Arg: AssemblyLine - LevelId for AssemblyLine, the line of the records that carry no AssemblyLineId
         * Arg: MESOrderData - List<scMESUpdateFuill> that contains data with unique Plant ID,
         * Arg: Assemble Line ID, OrderFO, OrderLineNum, OrderLineSL, OrderLineSS, and OrderSectNum.
         * Because of how the data is loaded the tunning of this routine is sensitive.  This routine is
         * usually used to perform initial loads of data for a single Assembly Line.
         * 
         * Arg: blnIncludeShipped - boolean to specify whether to skip shipped order entries in
         * the loop or to include them.
         *
         */

        public void MESLoad(scPlants SEPlant, scLevels AssemblyLine, List<scMESUpdateFull> MESOrderData, bool blnIncludeShipped, bool exCloseAfter = false)
        {
            lcLogWriter.logData("Plant " + SEPlant.PlantName + " - " + AssemblyLine.LevelAbbrv);

            scMESOrderInfo ldSavedScMesInfo = new scMESOrderInfo();
            ArrayList ScOrderList = new ArrayList();

            bool ldFirstPassComplete = false;
            bool Quit = false;
            int Cnt = 0;

            foreach (scMESUpdateFull syncData in MESOrderData)
            {
                System.Threading.Thread.CurrentThread.Join(0);
                Cnt = Cnt + 1;
                if (MESOrderData.Count == Cnt)
                {
                    Quit = true;
                }

                scMESOrderInfo ldCurrMesInfo = new scMESOrderInfo
                {
                    AssemblyLineId = syncData.AssemblyLineId == 0 ? AssemblyLine.LevelId : syncData.AssemblyLineId,
                    OrderFO = syncData.hd_q2c_nbr,
                    OrderLineNum = syncData.od_ln_dsply_seq_nbr,
                    OrderLineSL = syncData.hd_sub_ln_itm_id,
                    OrderLineSS = syncData.hd_orig_shpschd_id,
                    OrdShipSplt = syncData.hd_shp_splt,
                    OrdSectsNum = syncData.hd_sect_id,
                    OrdSectsProdNum = syncData.hd_prdn_ord_nbr,
                    OrderLineTargetDt = syncData.od_trgt_dt,
                    OrderLineShipDt = syncData.od_curr_prom_dt,
                    RoutingWorkCenter = syncData.dt_eto_workctr,
                    RoutingNextWorkCtr = syncData.RoutingNextWorkCtr,
                    RoutingSchStartDt = syncData.due_st,
                    RoutingSchFinishDt = syncData.due_fn,
                    RoutingActStartDt = syncData.act_st,
                    RoutingActFinishDt = syncData.act_fn,
                    RoutingRunTimeMin = syncData.run_tm_tot,
                    RoutingStatusCD = syncData.dt_prdn_dtl_status_cd
                };

                if (ldFirstPassComplete == false)
                {
                    ldSavedScMesInfo = ldCurrMesInfo;
                    ldFirstPassComplete = true;
                }

                // To speed things up we must do it the hard way....
                // Because of the way we read the data off of the master MES table, this
                // logic works without having to do a bunch of Linq queries if the data is read from
                // the database in the order of Order, LineNum, SL, SS, Section, PO.
                if (ldSavedScMesInfo.OrderFO == ldCurrMesInfo.OrderFO &&
                    ldSavedScMesInfo.OrderLineNum == ldCurrMesInfo.OrderLineNum &&
                    ldSavedScMesInfo.OrderLineSL == ldCurrMesInfo.OrderLineSL &&
                    ldSavedScMesInfo.OrderLineSS == ldCurrMesInfo.OrderLineSS &&
                    ldSavedScMesInfo.OrdSectsNum == ldCurrMesInfo.OrdSectsNum &&
                    ldSavedScMesInfo.OrdSectsProdNum != ldCurrMesInfo.OrdSectsProdNum)
                {
                    lcLogWriter.logData("Quantity " + ldSavedScMesInfo.OrdSectsProdNum + " and " + ldCurrMesInfo.OrdSectsProdNum);
                    ldCurrMesInfo.OrderLineQty = ldSavedScMesInfo.OrderLineQty + 1;
                    ldSavedScMesInfo = ldCurrMesInfo;
                }

                if (ldSavedScMesInfo.OrderFO == ldCurrMesInfo.OrderFO &&
                    ldSavedScMesInfo.OrderLineNum == ldCurrMesInfo.OrderLineNum &&
                    ldSavedScMesInfo.OrderLineSL == ldCurrMesInfo.OrderLineSL &&
                    ldSavedScMesInfo.OrderLineSS == ldCurrMesInfo.OrderLineSS &&
                    !(MESOrderData.Count == Cnt))
                {
                    ScOrderList.Add(ldCurrMesInfo);
                }
                else
                {
                    bool ldNewLine = ldSavedScMesInfo.OrderFO != ldCurrMesInfo.OrderFO || ldSavedScMesInfo.OrderLineNum != ldCurrMesInfo.OrderLineNum || ldSavedScMesInfo.OrderLineSL != ldCurrMesInfo.OrderLineSL || ldSavedScMesInfo.OrderLineSS != ldCurrMesInfo.OrderLineSS;
                    if (MESOrderData.Count == Cnt && !ldNewLine)
                    {
                        ScOrderList.Add(ldCurrMesInfo);
                    }
                    if (ldSavedScMesInfo.OrderLineQty > 1)
                    {
                        foreach (scMESOrderInfo item in ScOrderList)
                        {
                            item.OrderLineQty = ldSavedScMesInfo.OrderLineQty;
                        }
                    }

                    updateMESData(ScOrderList);
                    ldSavedScMesInfo = ldCurrMesInfo;
                    ScOrderList.Clear();
                    ScOrderList.Add(ldCurrMesInfo);
                    if (MESOrderData.Count == Cnt && ldNewLine)
                    {
                        updateMESData(ScOrderList);
                    }
                }

                if (Quit == true)
                {
                    break;
                }
            }
        }

        /*
         * Arguments: ArrayList
         *
         * Arg: MESExtractData - routing lines of one order line from the MES download.
         *
         * Sorts the routing lines, compares the sections with the sections already stored for the
         * order line, adds or removes sections as needed and then updates the routing of each section.
         */

        public void updateMESData(ArrayList MESExtractData)
        {
            ArrayList ldMESList = new ArrayList();

            var ldSorted = from m in MESExtractData.Cast<object>().Select(m => (scMESOrderInfo)m)
                           orderby m.OrderFO, m.OrderLineNum, m.OrderLineSS, m.OrderLineSL, m.OrdSectsNum, m.OrdSectsProdNum
                           select m;

            if (ldSorted.Count() > 0)
            {
                ldMESList.AddRange(ldSorted.ToArray());

                int ldSectCnt = 0;
                string ldProdNum = "";
                ArrayList ldSections = new ArrayList();

                // One section entry for each production order
                foreach (scMESOrderInfo ldItem in ldMESList)
                {
                    if (Operators.CompareString(ldProdNum, ldItem.OrdSectsProdNum, false) != 0)
                    {
                        ldProdNum = ldItem.OrdSectsProdNum;
                        ldSections.Add(ldItem.OrdSection);
                        ldSectCnt = ldSectCnt + 1;
                    }
                }

                bool ldVerify = false;
                scMESOrderInfo ldFirst = (scMESOrderInfo)ldMESList[0];
                scMESTableStatus[] ldStatus = StatusMES_o_l_rLOJ(ldFirst.OrderFO, ldFirst.OrderLineNum, ldFirst.OrderLineSL, ldFirst.OrderLineSS);

                if (ldStatus == null)
                {
                    AddMESSections(ldMESList, ldSections);
                    ldVerify = false;
                }
                else if (ldStatus.Length > ldSectCnt)
                {
                    // Remove the sections that are no longer in the download
                    for (int I = ldSectCnt + 1; I <= ldStatus.Length; I++)
                    {
                        int ldSectId = ldStatus.ElementAt(I - 1).OrdSectsId;
                        dBDeleteDataBySectionId(ldSectId, true, false, false);
                    }
                    ldVerify = true;
                }
                else if (ldStatus.Length == ldSectCnt)
                {
                    ldVerify = true;
                }
                else
                {
                    // Add the sections that are new in the download
                    ArrayList ldNewSections = new ArrayList();
                    for (int I = ldStatus.Length; I <= ldSectCnt - 1; I++)
                    {
                        ldNewSections.Add(ldSections[I]);
                    }
                    AddMESSections(ldMESList, ldNewSections);
                    ldVerify = true;
                }

                if (ldVerify)
                {
                    ldStatus = StatusMES_o_l_rLOJ(ldFirst.OrderFO, ldFirst.OrderLineNum, ldFirst.OrderLineSL, ldFirst.OrderLineSS);

                    if (ldStatus.Length != ldSectCnt)
                    {
                        lcLogWriter.logData("Error importing data, aborting MES import for Order; " + ldFirst.OrderFO + "-" + ldFirst.OrderLineNum + "-" + ldFirst.OrderLineSS + "-" + ldFirst.OrderLineSL);
                    }
                    else
                    {
                        int ldIndex = 0;

                        foreach (scOrdSectionsInfo ldSection in ldSections)
                        {
                            ArrayList ldRoutings = new ArrayList();

                            var ldLinq = from m in ldMESList.Cast<object>().Select(m => (scMESOrderInfo)m)
                                         where Operators.CompareString(m.OrdSectsProdNum, ldSection.OrdSectsProdNum, false) == 0
                                         select m;

                            if (ldLinq.Count() <= 0)
                            {
                                break;
                            }

                            ldRoutings.AddRange(ldLinq.ToArray());

                            foreach (scMESOrderInfo ldRouting in ldRoutings)
                            {
                                ldRouting.OrdSectsId = ldStatus[ldIndex].OrdSectsId;
                            }

                            UpdateMES_o_l_s_r(ldRoutings);
                            ldIndex = ldIndex + 1;
                        }
                    }
                }
            }
        }

        /*
         *
         * Arguments: List<scMESUpdateFull>, string
         *
         * Arg: OrderList - list of all order parts in all routing steps.
         * Arg: WorkCenter - eTO workcenter from the routing step.
         *
         * This routine syncs up all the shipping splits for a given order by routing step.  All routing
         * steps with Shipping splits will then have the same Queued, Actual, and Finished date when
         * the routing is later pushed to Build Manager.
         *
         */

        private void SyncShipSplt(ref List<scMESUpdateFull> OrderList, string WorkCenter)
        {
            IEnumerable<scMESUpdateFull> ldLinq = null;

            ldLinq = (from order in OrderList
                      where order.dt_eto_workctr == WorkCenter
                      orderby order.hd_sect_id
                      select order);

            if (ldLinq != null)
            {
                if (ldLinq.Count() > 0)
                {
                    // First we do a distinct list of ShippingSplitId's for each WorkCenter...
                    IEnumerable<int> ldShipSplt = (from c in ldLinq
                                                   select c.hd_shp_splt).Distinct();

                    // Now we create arrays of datetime variables for each ShippingSplit that
                    // we found so we can do comparisons below.
                    DateTime[] dtStartDateTime = new DateTime[ldShipSplt.ToList().Count + 1];
                    DateTime[] dtEndDateTime = new DateTime[ldShipSplt.ToList().Count + 1];

                    // Now get the minimum begining date and maximum ending date for the shipping
                    // splits; setup the arrays accordingly.
                    for (int I = 0; I <= ldShipSplt.ToList().Count - 1; I++)
                    {
                        var ldDateTimeQuery = (from c in ldLinq
                                               where c.hd_shp_splt == ldShipSplt.ToList()[I]
                                               select c).GroupBy(ss => ss.hd_shp_splt).
                                                Select(
                                                    group =>
                                                    new
                                                    {
                                                        due_st = group.Min(ss => ss.due_st),
                                                        due_fn = group.Max(ss => ss.due_fn)
                                                    });

                        // Store the arrays here
                        dtStartDateTime[I] = ldDateTimeQuery.First().due_st;
                        dtEndDateTime[I] = ldDateTimeQuery.First().due_fn;
                    }

                    foreach (scMESUpdateFull ldScEnt in ldLinq)
                    {

                        // Now use the arrays to set the date for all the records that
                        // need to be linked in with the same dates.  Current date settings
                        // only in effect for the comparison we are doing.  The date range
                        // in the shipping split will all need to be the same eventually - otherwise
                        // we have problems that require attention.
                        for (int I = 0; I <= ldShipSplt.Count() - 1; I++)
                        {
                            if (ldScEnt.hd_shp_splt == ldShipSplt.ToList()[I])
                            {
                                ldScEnt.due_st = dtStartDateTime[I];
                                ldScEnt.due_fn = dtEndDateTime[I];
                            }
                        }
                    }
                }
            }
        }

        /*
         * 
         * Arguments: ref Dictionary<string, RoutingSeq>, ref scMESUpdateFull, int, string
         *
         * Arg: WCDef - Dictionary<String, RoutingSeq> - this is a dictionary that contains all
         * the default definitions for all subprocesses.  The reference of all MES workcenters have to
         * only around 87 or so, so although this is a little maintenance intensive it is safer
         * if we load them all in and just deal with the large number of objects.
         *
         * Arg: RtStep - Current routing step in the MES department
         *
         * Arg: OrdSER - routing series for the order.  This is critical.  The calculations are a function
         * of Time and such. As such if the SER (series) is not in the Orders series we will skip the
         * assignment of time.
         *
         * Return: Bool - 0 - false, 1 - true
         *
         * Process:
         * New Method for computing the targeted start and end dates for each Subprocess and Work Center.
         * Logic is...Create orders, set scheduled start dates for a fall back position.
         * 
         * Using the scEndDate of for all subprocesses as the scEndDate for the entire Order...
         * Initive forward scheduling for Part start date (PartStartDt)
         * 
         * During Part startup schedule .....
         * Subprocess tie will be determined by the separate Subproccess scheduling pass.
         * 
         * 
         * The calculation is intiative forward in order of:
         * 
         *      1. Determining the Order Series
         *      2. Compute dates for each work center in a given process.  if no work, set to FSSD
         *      otherwise route it out and bump up the date with shipping splits
         *      3. Left Panel computed next
         *      4. Right Panel computed next
         *      5. Cubicle Computed next
         *      6. Structural computed
         *      4. Done
         * 
         * OR If Subprocess ties (will come about if there is work in a particular part of the operation)
         * then compute Subprocess and sync dates where the following are listed in the order of
         * most to least important in the subprocess (only immediate subprocesses computed) as
         * follows;
         * 
         *      Subprocess date computed from highest level (immediately) below the Subprocess.  Sync
         *      all Subprocess dates.
         *      
         * Process date computed from subprocess.  Sync all.  when done stop
         * 
         */

        private bool ScheduleWC(ref Dictionary<string, RoutingSeq> WCDef, ref scMESUpdateFull RtStep, string OrdSER, string ElecClpx, string MechClpx, int SectCnt)
        {
            // Constant
            int SHOP_HOURS = 16;
            int ldWCLeadTime;
            int ldNextWorkCtrQueueTime = 0;

            if (WCDef.ContainsKey(WCDef[RtStep.dt_eto_workctr].RtSeqNextWorkCtr))
            {
                ldNextWorkCtrQueueTime = (int)WCDef[WCDef[RtStep.dt_eto_workctr].RtSeqNextWorkCtr].RtSeqQueueTm;
            }

            ldWCLeadTime = 0;

            if (WCDef[RtStep.dt_eto_workctr].RtSeqLeadTm > 0)
            {
                ldNextWorkCtrQueueTime = ldNextWorkCtrQueueTime + (int)WCDef[RtStep.dt_eto_workctr].RtSeqLeadTm;
            }

            //
            // Calculate the scDueFinish
            // If ldWCLeadTime == 0 then compute
            // else, it must be reset to its original value.  Order may have moved around
            // so setting it here must be done
            //
            if (ldNextWorkCtrQueueTime <= 0)
            {
                RtStep.due_fn = RtStep.od_trgt_dt;
            }
            else
            {
                RtStep.due_fn = RtStep.od_trgt_dt.AddMinutes(-1 * ldNextWorkCtrQueueTime);
            }

            int ldTotalHrs = (int)WCDef[RtStep.dt_eto_workctr].RtSeqBaseTm;
            int ldComplexity = 0;

            if (_dtLaborContent.ContainsKey(RtStep.dt_eto_workctr))
            {
                ldComplexity = LoadLabor(RtStep);
                //From SE0085CT.MES.SectionLaborContent
                ldTotalHrs = ldTotalHrs + ldComplexity;
            }

            // Method add on...  Not very clean, but it will work.
            // OrderSER is a formatted string that looks like this:  DomAmer;PLC.  The feature is always
            // formated as such.  String is broken down and feature complexity variables will affect
            // the total time in minutes associated with the step.  Target finish date Due Finish will
            // still be include but it the computed time adjusted as required.

            // Method for Put in Place
            if ((WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm1 > 0 || WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm2 > 0) || WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm3 > 0 || WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm4 > 0 || WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm5 > 0)
            {
                string[] ldFeatures = WCDef[RtStep.dt_eto_workctr].RtSeqFeatureKey.Split((new[] { ':' }));

                if (WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm1 > 0 && ldFeatures.Count() > 0)
                {
                    string Feature = ldFeatures[0].Substring(ldFeatures[0].IndexOf(";") + 1);
                    if (OrdSER.Contains(Feature.Trim()))
                    {
                        if (Feature.Trim().Contains("PLC"))
                        {
                            if (ldComplexity > 1440)
                            {
                                ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm1;
                            }
                        }
                        else
                        {
                            ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm1;
                        }
                    }
                    else
                    {
                        if (Feature.Contains("MechCplx"))
                        {
                            ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm1 * Math.Pow(Conversions.ToDouble(MechClpx), 2));
                        }
                        else
                        {
                            if (Feature.Contains("ElecCplx"))
                            {
                                ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm1 * Math.Pow(Conversions.ToDouble(ElecClpx), 2));
                            }
                            else
                            {
                                if (Feature.Contains("SectCnt"))
                                {
                                    ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm1 * SectCnt;
                                }
                            }
                        }
                    }
                }

                // Matlapping Method
                if (WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm2 > 0 && ldFeatures.Count() > 0)
                {
                    string Feature = ldFeatures[1].Substring(ldFeatures[1].IndexOf(";") + 1);
                    if (OrdSER.Contains(Feature.Trim()))
                    {
                        if (Feature.Trim().Contains("PLC"))
                        {
                            if (ldComplexity > 1440)
                            {
                                ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm2;
                            }
                        }
                        else
                        {
                            ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm2;
                        }
                    }
                    else
                    {
                        if (Feature.Contains("MechCplx"))
                        {
                            ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm2 * Math.Pow(Conversions.ToDouble(MechClpx), 2));
                        }
                        else
                        {
                            if (Feature.Contains("ElecCplx"))
                            {
                                ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm2 * Math.Pow(Conversions.ToDouble(ElecClpx), 2));
                            }
                            else
                            {
                                if (Feature.Contains("SectCnt"))
                                {
                                    ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm2 * SectCnt;
                                }
                            }
                        }
                    }
                }

                // Bus Plugin Method
                if (WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm3 > 0 && ldFeatures.Count() > 0)
                {
                    string Feature = ldFeatures[2].Substring(ldFeatures[2].IndexOf(";") + 1);
                    if (OrdSER.Contains(Feature.Trim()))
                    {
                        if (Feature.Trim().Contains("PLC"))
                        {
                            if (ldComplexity > 1440)
                            {
                                ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm3;
                            }
                        }
                        else
                        {
                            ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm3;
                        }
                    }
                    else
                    {
                        if (Feature.Contains("MechCplx"))
                        {
                            ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm3 * Math.Pow(Conversions.ToDouble(MechClpx), 2));
                        }
                        else
                        {
                            if (Feature.Contains("ElecCplx"))
                            {
                                ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm3 * Math.Pow(Conversions.ToDouble(ElecClpx), 2));
                            }
                            else
                            {
                                if (Feature.Contains("SectCnt"))
                                {
                                    ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm3 * SectCnt;
                                }
                            }
                        }
                    }
                }

                // Terminal Box Welds
                if (WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm4 > 0 && ldFeatures.Count() > 0)
                {
                    string Feature = ldFeatures[3].Substring(ldFeatures[3].IndexOf(";") + 1);
                    if (OrdSER.Contains(Feature.Trim()))
                    {
                        if (Feature.Trim().Contains("PLC"))
                        {
                            if (ldComplexity > 1440)
                            {
                                ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm4;
                            }
                        }
                        else
                        {
                            ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm4;
                        }
                    }
                    else
                    {
                        if (Feature.Contains("MechCplx"))
                        {
                            ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm4 * Math.Pow(Conversions.ToDouble(MechClpx), 2));
                        }
                        else
                        {
                            if (Feature.Contains("ElecCplx"))
                            {
                                ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm4 * Math.Pow(Conversions.ToDouble(ElecClpx), 2));
                            }
                            else
                            {
                                if (Feature.Contains("SectCnt"))
                                {
                                    ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm4 * SectCnt;
                                }
                            }
                        }
                    }
                }

                // Extra Engineering
                if (WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm5 > 0 && ldFeatures.Count() > 0)
                {
                    string Feature = ldFeatures[4].Substring(ldFeatures[4].IndexOf(";") + 1);
                    if (OrdSER.Contains(Feature.Trim()))
                    {
                        if (Feature.Trim().Contains("PLC"))
                        {
                            if (ldComplexity > 1440)
                            {
                                ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm5;
                            }
                        }
                        else
                        {
                            ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm5;
                        }
                    }
                    else
                    {
                        if (Feature.Contains("MechCplx"))
                        {
                            ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm5 * Math.Pow(Conversions.ToDouble(MechClpx), 2));
                        }
                        else
                        {
                            if (Feature.Contains("ElecCplx"))
                            {
                                ldTotalHrs = (int)Math.Round(ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm5 * Math.Pow(Conversions.ToDouble(ElecClpx), 2));
                            }
                            else
                            {
                                if (Feature.Contains("SectCnt"))
                                {
                                    ldTotalHrs = ldTotalHrs + (int)WCDef[RtStep.dt_eto_workctr].RtSeqFeatureTm5 * SectCnt;
                                }
                            }
                        }
                    }
                }
            }

            string ldHd_eto_assyline = RtStep.hd_eto_ln.Trim();

            if (ldHd_eto_assyline == "SWBD")
            {
                RtStep.AssemblyLineId = 1;
            }
            else
            {
                if (ldHd_eto_assyline == "LVDO")
                {
                    RtStep.AssemblyLineId = 2;
                }
            }

            //Calculate an estamte scDueStart from days since departments above clear process.
            RtStep.RoutingNextWorkCtr = WCDef[RtStep.dt_eto_workctr].RtSeqNextWorkCtr;

            // This calculation does not take the holiday and weekends into account.  What we do
            // here is take the computed time of for a department and backout the length of the step
            // as work.  To do this we take the total hours by the 16 hours of a work day and adjust
            // for holidays and weekends accordingly.
            int ldNumDays = (int)Math.Round(ldTotalHrs / (double)SHOP_HOURS / 24);
            RtStep.run_tm_tot = ldNumDays;
            RtStep.due_st = RtStep.due_fn.AddDays(-1 * ldNumDays);

            // Validate the dates between weekends and holidays....
            scDateValidate ObjDate = ProcessWeekEndsHolidays(RtStep.due_fn, RtStep.due_st);

            RtStep.due_fn = ObjDate.EndDate;
            RtStep.due_st = ObjDate.StartDate;

            return true;
        }

        /*
         * 
         * Arguments: ref List<scMESUpdateFull>, string, string, string, string, string, int, DateTime[]
         * 
         * Arg: OrderList - scMESUpdateFull list of past due schedule
         * Arg: SubSeq - Opertaion assigned to the Subprocess
         * Arg: SubProcTieWC - the tie in point for the subprocess (based on MES documentation used to scedule this
         * Arg: OrdSER - formated string that contains all the features in the order.  Format: Dom;Ampera;Uni;MCDO
         * Arg: ElecClpx - Electrical complexity
         * Arg: MechClpx - Mechanical complexity
         * Arg: SectCnt - Number of sections
         * Arg: TargetDate - array of dates.  Dates are referenced by Order Section from a call to MESWbs.ScheduleProcess
         *
         * This subroutine should be called until the scOrderList.IsNothing = True.  This is the tie in from each
         * parent to each subprocess.
         */

        public void ScheduleSubProc(ref List<scMESUpdateFull> OrderList, string SubSeq, string SubProcTieWC, string OrdSER, string ElecClpx, string MechClpx, int SectCnt, DateTime[] TargetDate)
        {
            List<string> ldWorkCtrs = new List<string>();
            string ldWorkCtr = SubProcTieWC;

            ldWorkCtrs.Add(ldWorkCtr);

            DateTime[] ldDate = new DateTime[26];
            Conversions.ToDate("01/01/1901");

            // Load up an array of dates referenced by order section
            for (int i = 0; i <= 24; i++)
            {
                ldDate[i] = TargetDate[i];
            }

            Dictionary<string, RoutingSeq> WCDef = null;
            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();

            try
            {
                // Get the RoutingSeq table data for current plant and assembly line, and
                // we stuff the default data into the Workcenter/Step Dictionary
                var WCDefs = from rs in ldEnt.RoutingSeqs where rs.AssemblyLine.AssemLineId == _AssemblyLine.LevelId select rs;

                if (WCDefs != null)
                {
                    if (WCDefs.Count() > 0)
                    {
                        WCDef = WCDefs.ToDictionary(rs => rs.RtSeqWorkCenter);

                        while (true)
                        {
                            ldWorkCtr = ldWorkCtrs[0];

                            var scEntity = from syncdata in OrderList
                                           where syncdata.dt_eto_workctr == ldWorkCtrs[0]
                                           orderby syncdata.hd_sect_id
                                           select syncdata;

                            if (scEntity != null)
                            {
                                if (scEntity.Count() > 0)
                                {
                                    foreach (scMESUpdateFull scScheduleDate in scEntity)
                                    {
                                        scMESUpdateFull ldStep = scScheduleDate;

                                        // Assign due date earlier than the delivery date to account for WIP speed.  The WIP layer
                                        // acts the schedule into account - this eliessentially double counts the 13 work days.
                                        scScheduleDate.od_trgt_dt = ldDate[scScheduleDate.hd_sect_id];

                                        // Calculate the Due Date backward from below parent by offset days
                                        scScheduleDate.RoutingProcessed = ScheduleWC(ref WCDef, ref ldStep, OrdSER, ElecClpx, MechClpx, SectCnt);
                                    }
                                    SyncShipSplt(ref OrderList, ldWorkCtr);
                                }
                            }

                            // This little piece will sort over the the subprocess dates and set them to the
                            // High Level Dates...  Deeper nest loops will take care of the rest...
                            if (WCDef[ldWorkCtr].RtSeqSeries == SubSeq)
                            {
                                foreach (scMESUpdateFull scOrderDate in scEntity)
                                {
                                    ldDate[scOrderDate.hd_sect_id] = scOrderDate.due_st;
                                }
                            }

                            ldWorkCtrs.Remove(ldWorkCtr);

                            var ldWCLinq = from rt in WCDefs
                                           where
                                               Operators.CompareString(rt.RtSeqSeries, SubSeq, false) == 0 &&
                                                Operators.CompareString(rt.RtSeqNextWorkCtr, ldWorkCtr, false) == 0
                                           select rt.RtSeqWorkCenter;

                            if (ldWCLinq != null)
                            {
                                if (ldWCLinq.Count() > 0)
                                {
                                    foreach (string ldItem in ldWCLinq.ToList())
                                    {
                                        if (ldWorkCtrs.Contains(ldItem) == false)
                                        {
                                            ldWorkCtrs.Add(ldItem);
                                        }
                                    }
                                }
                                else
                                {
                                    if (ldWorkCtrs.Count == 0)
                                        break;
                                }

                                if (ldWorkCtrs.Count == 0)
                                    break;
                            }
                        }
                    }
                }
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
         * This function loads the MES section Labor Content for the routing step.  
         *
         * From SE0085CT.MES.SectionLaborContent
         */

        public int LoadLabor(scMESUpdateFull RtStep)
        {
            int ldReturn = 0;
            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();

            try
            {
                var scItems = (from l in ldEnt.SectLaborContentVws
                               where Operators.CompareString(l.OrderFO, RtStep.hd_q2c_nbr, false) == 0 &&
                                     Operators.CompareString(l.OrderLineNum, RtStep.od_ln_dsply_seq_nbr, false) == 0 &&
                                     Operators.CompareString(l.OrderLineSL, RtStep.hd_sub_ln_itm_id, false) == 0 &&
                                     Operators.CompareString(l.OrderLineSS, RtStep.hd_orig_shpschd_id, false) == 0 &&
                                     l.OrdSectsNum == RtStep.hd_sect_id
                               select l.LaborHrs);

                if (scItems != null)
                {
                    // Decimal is a labor conversion factor.  The Labor is stored in decimal hours and
                    // we need it in number of minutes.
                    if (scItems.Count() > 0)
                    {
                        decimal decLabor = 60M;
                        decimal? ldLaborMin = scItems.First() * decLabor;
                        ldReturn = Convert.ToInt32(ldLaborMin.Value);
                    }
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
         * Arguments:  DateTime, DateTime
         *
         * Arg: EndDate - the start date of the routing step computed.  This will be backed out according
         * the the number of amount of weekends and holidays
         *
         * Arg: StartDate - the end date of the routing step computed.  This will be backed out according
         * the the number of amount of weekends and holidays
         *
         * Logic:
         * Loop thru 2 date part of future date loops - on start and one on finish date..
         * On the dates try to get an element in the holiday dictionary (loaded from SQL at the
         * begining and thereafter - maintained at client workstations)  returns the remainder or Nothing
         * Analyze the holiday.adjustments and process accordingly.
         * if no adjustment on holiday (scHolidays.ScheduleAdj = 0)
         * goto loop statement - subtract 1 and get another date to get the description.
         * keep looping until we don't find a holiday date or holiday adjustment.
         * Also, monitor for produce a weekend date adjustment.
         * exit loop
         * if find a holiday adjust, get the amount through Holdidays object, and then adjust
         * the amount of days in the opposite direction.  I.E. forward(+), back(-)
         * run another loop on the adjustment to arrive at a good date.
         * repeat until you hit an overall weekend adjustment.  exit loop and assign
         * result to enddate (for part finish) and Startdate (Part Start).
         */

        public scDateValidate ProcessWeekEndsHolidays(DateTime EndDate, DateTime StartDate)
        {
            scDateValidate ValidateReturn = new scDateValidate();

            DateTime dtDate;
            DateTime dtTestDate;
            int i = 0;
            dtTestDate = EndDate.AddDays(i);
            dtDate = dtTestDate.Date;

            // the day of the week is in it's own .NET variable called DateTime.DayOfWeek

            if (dtDate.DayOfWeek == DayOfWeek.Saturday)
            {
                i = i + -1;
            }
            else if (dtDate.DayOfWeek == DayOfWeek.Sunday)
            {
                i = i + -2;
            }

            dtTestDate = EndDate.AddDays(i);
            dtDate = dtTestDate.Date;

            while (_dtHoliday.ContainsKey(dtDate))
            {
                scHolidays ldHoliday = _dtHoliday[dtDate];

                i = i + -1;
                dtTestDate = EndDate.AddDays(i);
                dtDate = dtTestDate.Date;

                // Set end dateTime...
                // Subtract X Amount of weekend days nd return them back to
                // Process weekend method
                if (dtDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    i = i + -1;
                }
                else if (dtDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    i = i + -2;
                }

                dtTestDate = EndDate.AddDays(i);
                dtDate = dtTestDate.Date;
            }

            if (dtDate.DayOfWeek == DayOfWeek.Saturday)
            {
                i = i + -1;
            }
            else if (dtDate.DayOfWeek == DayOfWeek.Sunday)
            {
                i = i + -2;
            }

            // Start
            DateTime dtFinal = EndDate.AddDays(i);
            StartDate = StartDate.AddDays(i);

            int j = 0;
            dtDate = dtFinal.AddDays(j);
            dtTestDate = dtDate.Date;

            while (DateTime.Compare(dtTestDate, StartDate) >= 0)
            {
                dtDate = dtFinal.AddDays(j);
                dtTestDate = dtDate.Date;

                // Set end dateTime...
                // Subtract X Amount of weekend days nd return them back to
                // Process weekend method
                if (dtTestDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    StartDate = StartDate.AddDays(-1);
                    j = j + -1;
                }
                else if (dtTestDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    StartDate = StartDate.AddDays(-2);
                    j = j + -2;
                }

                dtDate = dtFinal.AddDays(j);
                dtTestDate = dtDate.Date;

                while (_dtHoliday.ContainsKey(dtTestDate))
                {
                    scHolidays ldHoliday = _dtHoliday[dtTestDate];

                    // Set end dateTime...
                    // Subtract X Amount of weekend days nd return them back to
                    // Process weekend method
                    StartDate = StartDate.AddDays(-1);
                    j = j + -1;

                    dtDate = dtFinal.AddDays(j);
                    dtTestDate = dtDate.Date;

                    if (dtTestDate.DayOfWeek == DayOfWeek.Saturday)
                    {
                        StartDate = StartDate.AddDays(-1);
                        j = j + -1;
                    }
                    else if (dtTestDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        StartDate = StartDate.AddDays(-2);
                        j = j + -2;
                    }
                    dtDate = dtFinal.AddDays(j);
                    dtTestDate = dtDate.Date;
                }

                if (dtTestDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    StartDate = StartDate.AddDays(-1);
                    j = j + -1;
                }
                else if (dtTestDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    StartDate = StartDate.AddDays(-2);
                    j = j + -2;
                }
                else
                {
                    j = j + -1;
                }
            }

            ValidateReturn.EndDate = dtFinal;
            ValidateReturn.StartDate = StartDate;
            return ValidateReturn;
        }

        /*
         * Arguments:  ArrayList, ArrayList
         *
         * Arg: MesExtractData - MES routing lines of the order line
         *
         * Arg: MESSectionList - sections whose routing lines are inserted into the database
         *
         */

        public void AddMESSections(ArrayList MesExtractData, ArrayList MESSectionList)
        {
            ArrayList ldInserts = new ArrayList();

            foreach (scOrdSectionsInfo ldScOrdSectionsInfo in MESSectionList)
            {
                var ldLinq = from m in MesExtractData.Cast<object>().Select(m => (scMESOrderInfo)m) where m.OrdSectsNum == ldScOrdSectionsInfo.OrdSectsNum select m;

                if (ldLinq.Count() > 0)
                {
                    ldInserts.Clear();
                    ldInserts.AddRange(ldLinq.ToArray());
                    InsertMESLines(ldInserts);
                }
            }
        }

        /*
         * Insert MES extract data into database records.
         *
         * Arg: scMesOrders - arraylist of MESorders from MES download.
         */

        public void InsertMESLines(ArrayList scMesOrders)
        {
            scMESOrderInfo ldMesOrderInfo = (scMESOrderInfo)scMesOrders[0];
            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();

            try
            {
                var ldAssemblyLine = (from p in ldEnt.SEPlants
                                      join a in ldEnt.AssemblyLines on p.SEPlantId equals a.SEPlant.SEPlantId
                                      where a.AssemLineId == ldMesOrderInfo.AssemblyLineId
                                      select a).AsQueryable();


                if (ldAssemblyLine.Count() == 0)
                {
                    lcLogWriter.logData("Error loading Assembly Line data, aborting MES import for AssemblyLineId; " + ldMesOrderInfo.AssemblyLineId);
                }
                else if (ldAssemblyLine.Count() == 1)
                {
                    // Load up the scAssemblyLinesInfo class - scAssmLine - with AssmeblyLine data....
                    AssemblyLine scAssmLine;

                    try
                    {
                        scAssmLine = ldAssemblyLine.First();
                    }
                    catch (Exception e)
                    {
                        lcLogWriter.logData("Error loading Assembly Line data, aborting MES import for AssemblyLineId; " + ldMesOrderInfo.AssemblyLineId);
                        return;
                    }

                    // Create Order FO
                    SEOrder ldOrder = null;

                    // QUERY
                    var scSEOrder = (from o in ldEnt.SEOrders
                                     where o.OrderFO.Equals(ldMesOrderInfo.OrderFO)
                                     select o).AsQueryable();

                    if (scSEOrder.Count() == 0)
                    {
                        ldOrder = new SEOrder();

                        ldOrder.OrderFO = ldMesOrderInfo.OrderFO;
                        ldEnt.SEOrders.Add(ldOrder);
                    }
                    else if (scSEOrder.Count() == 1)
                    {
                        try
                        {
                            ldOrder = scSEOrder.First();
                        }
                        catch (Exception e)
                        {
                            lcLogWriter.logData("Error loading MES Order data, aborting MES import for Order; " + ldMesOrderInfo.OrderFO);
                            return;
                        }
                    }
                    else
                    {
                        lcLogWriter.logData("Multiple Order numbers found, aborting MES import for Order; " + ldMesOrderInfo.OrderFO);
                        return;
                    }

                    // Create OrderLine
                    OrderLine ldOrderLine = null;

                    var scOrderLines = (from o in ldEnt.SEOrders
                                        join l in ldEnt.OrderLines on o.OrderId equals l.SEOrder.OrderId
                                        where o.OrderFO.Equals(ldMesOrderInfo.OrderFO) && l.OrderLineNum.Equals(ldMesOrderInfo.OrderLineNum) && l.OrderLineSL.Equals(ldMesOrderInfo.OrderLineSL) && l.OrderLineSS.Equals(ldMesOrderInfo.OrderLineSS)
                                        select l).AsQueryable();
                    if (scOrderLines.Count() == 0)
                    {
                        // Load object fields
                        ldOrderLine = new OrderLine();
                        ldOrderLine.OrderLineNum = ldMesOrderInfo.OrderLineNum;
                        ldOrderLine.OrderLineQty = ldMesOrderInfo.OrderLineQty;
                        ldOrderLine.OrderLineShipDt = ldMesOrderInfo.OrderLineShipDt;
                        ldOrderLine.OrderLineShipped = ldMesOrderInfo.OrderLineShipped != 0;
                        ldOrderLine.OrderLineShippedDt = ldMesOrderInfo.OrderLineShippedDt;
                        ldOrderLine.OrderLineSL = ldMesOrderInfo.OrderLineSL;
                        ldOrderLine.OrderLineSS = ldMesOrderInfo.OrderLineSS;
                        ldOrderLine.OrderLineTargetDt = ldMesOrderInfo.OrderLineTargetDt;

                        // Assign to both parents
                        ldOrder.OrderLines.Add(ldOrderLine);
                        scAssmLine.OrderLines.Add(ldOrderLine);

                        lcLogWriter.logData("Added Line " + ldOrder.OrderFO + "-" + ldOrderLine.OrderLineNum + "-" + ldOrderLine.OrderLineSL + "-" + ldOrderLine.OrderLineSS);
                    }
                    else if (scOrderLines.Count() == 1)
                    {
                        try
                        {
                            ldOrderLine = scOrderLines.First();
                        }
                        catch (Exception e)
                        {
                            lcLogWriter.logData("Error importing data, aborting MES import for Order; " + ldMesOrderInfo.OrderFO);
                        }
                    }
                    else
                    {
                        lcLogWriter.logData("Multiple Order numbers found, aborting MES import for Order; " + ldMesOrderInfo.OrderFO);
                        return;
                    }

                    // Create OrdSection
                    OrdSection ldOrdSection = null;
                    string ProdOrderMem = ldMesOrderInfo.OrdSectsProdNum;
                    var scSect = (from s in ldEnt.OrdSections where s.OrdSectsProdNum == ldMesOrderInfo.OrdSectsProdNum select s).AsQueryable();

                    if (scSect.Count() == 0)
                    {
                        ldOrdSection = new OrdSection();
                        ldOrdSection.OrdSectsCryptRt = Strings.Left(ldMesOrderInfo.OrdSectsCryptRt, 15);
                        ldOrdSection.OrdSectsCurrWorkCtr = ldMesOrderInfo.OrdSectsCurrWorkCtr;
                        ldOrdSection.OrdSectShipSpt = ldMesOrderInfo.OrdShipSplt;
                        ldOrdSection.OrdSectsNum = ldMesOrderInfo.OrdSectsNum;
                        ldOrdSection.OrdSectsProdNum = ldMesOrderInfo.OrdSectsProdNum;
                        ldOrdSection.OrdSectsRelMfg = Conversions.ToDate("01/01/1901");
                        ldOrdSection.OrdSectsFabSchDt = Conversions.ToDate("01/01/1901");
                        ldOrdSection.OrdSectsFabActDt = Conversions.ToDate("01/01/1901");
                        ldOrdSection.OrdSectsRelSchDt = Conversions.ToDate("01/01/1901");
                        ldOrdSection.OrdSectsRelActDt = Conversions.ToDate("01/01/1901");

                        ldOrderLine.OrdSections.Add(ldOrdSection);

                        lcLogWriter.logData("Added Section " + ldOrdSection.OrdSectsProdNum);
                    }
                    else if (scSect.Count() == 1)
                    {
                        try
                        {
                            ldOrdSection = scSect.First();
                        }
                        catch (Exception e)
                        {
                            lcLogWriter.logData("Error importing data, aborting MES import for Production Order; " + ldMesOrderInfo.OrdSectsProdNum);
                        }
                    }
                    else
                    {
                        lcLogWriter.logData("Multiple Order numbers found, aborting MES import for Production Order; " + ldMesOrderInfo.OrdSectsProdNum);
                        return;
                    }

                    ProdOrderMem = "Initialize";

                    // Process each MES routing line and upload into database
                    foreach (scMESOrderInfo ldItem in scMesOrders)
                    {
                        if (Operators.CompareString(ProdOrderMem, ldItem.OrdSectsProdNum, false) != 0)
                        {
                            if (Operators.CompareString(ProdOrderMem, "Initialize", false) == 0)
                            {
                                ProdOrderMem = ldItem.OrdSectsProdNum;
                            }
                            else
                            {
                                ldEnt.SaveChanges();
                                ProdOrderMem = ldItem.OrdSectsProdNum;

                                // QUERY
                                var ldSectLinq = (from s in ldEnt.OrdSections where s.OrdSectsProdNum == ProdOrderMem select s);
                                if (ldSectLinq.Count() == 0)
                                {
                                    ldOrdSection = new OrdSection();
                                    ldOrdSection.OrdSectsCryptRt = Strings.Left(ldItem.OrdSectsCryptRt, 15);
                                    ldOrdSection.OrdSectsCurrWorkCtr = ldItem.OrdSectsCurrWorkCtr;
                                    ldOrdSection.OrdSectShipSpt = ldItem.OrdShipSplt;
                                    ldOrdSection.OrdSectsNum = ldItem.OrdSectsNum;
                                    ldOrdSection.OrdSectsProdNum = ldItem.OrdSectsProdNum;
                                    ldOrdSection.OrdSectsRelMfg = Conversions.ToDate("01/01/1901");
                                    ldOrdSection.OrdSectsFabSchDt = Conversions.ToDate("01/01/1901");
                                    ldOrdSection.OrdSectsFabActDt = Conversions.ToDate("01/01/1901");
                                    ldOrdSection.OrdSectsRelSchDt = Conversions.ToDate("01/01/1901");
                                    ldOrdSection.OrdSectsRelActDt = Conversions.ToDate("01/01/1901");

                                    ldOrderLine.OrdSections.Add(ldOrdSection);
                                    lcLogWriter.logData("Added Section " + ldOrdSection.OrdSectsProdNum);
                                }
                                else if (ldSectLinq.Count() == 1)
                                {
                                    try
                                    {
                                        ldOrdSection = ldSectLinq.First();
                                    }
                                    catch (Exception e)
                                    {
                                        lcLogWriter.logData("Error importing data, aborting MES import for Production Order; " + ldMesOrderInfo.OrdSectsProdNum);
                                    }
                                }
                                else
                                {
                                    lcLogWriter.logData("Multiple Order numbers found, aborting MES import for Production Order; " + ldMesOrderInfo.OrdSectsProdNum);
                                    return;
                                }
                            }
                        }

                        ICollection<SectionsRouting> ldColl = ldOrdSection.SectionsRoutings;

                        SectionsRouting ldSectionsRouting = new SectionsRouting();
                        ldSectionsRouting.RoutingActFinishDt = ldItem.RoutingActFinishDt;
                        ldSectionsRouting.RoutingActStartDt = ldItem.RoutingActStartDt;
                        ldSectionsRouting.RoutingNextWorkCtr = ldItem.RoutingNextWorkCtr;
                        ldSectionsRouting.RoutingRunTimeMin = ldItem.RoutingRunTimeMin;
                        ldSectionsRouting.RoutingSchFinishDt = ldItem.RoutingSchFinishDt;
                        ldSectionsRouting.RoutingSchStartDt = ldItem.RoutingSchStartDt;
                        ldSectionsRouting.RoutingWorkCenter = ldItem.RoutingWorkCenter;
                        ldSectionsRouting.RoutingStatusCD = ldItem.RoutingStatusCD;
                        ldSectionsRouting.RoutingQueuedDt = Conversions.ToDate("01/01/1901");
                        ldColl.Add(ldSectionsRouting);
                    }

                    ldEnt.SaveChanges();
                    ldEnt.Database.Connection.Close();
                }
                else
                {
                    lcLogWriter.logData("Error loading Assembly Line data, aborting MES import for AssemblyLineId; " + ldMesOrderInfo.AssemblyLineId);
                }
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
         * Insert MES extract data into database records.
         * Arguments:  scSectionsInfoProcess
         *
         * Arg: scSectionsRoutingInfoReturn - routing step in the database
         */

        public void InsertMESRoutingStep(scSectionsInfoProcess RoutingStep)
        {
            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();

            // Queries database records using Linq syntax.  Only return
            // one record as a result
            try
            {
                OrdSection ldOrdSection = null;

                var scItems = (from s in ldEnt.OrdSections where s.OrdSectsId == RoutingStep.OrdSectsId select s).AsQueryable();

                if (scItems.Count() == 0)
                {
                    return;
                }
                else if (scItems.Count() == 1)
                {
                    try
                    {
                        ldOrdSection = scItems.First();
                    }
                    catch (Exception e)
                    {
                        lcLogWriter.logData("Error importing data, aborting MES import for SectionID; " + RoutingStep.OrdSectsId);
                    }
                }
                else
                {
                    lcLogWriter.logData("Multiple Order numbers found, aborting MES import for SectionID; " + RoutingStep.OrdSectsId);
                }

                ICollection<SectionsRouting> ldColl = ldOrdSection.SectionsRoutings;

                SectionsRouting ldSectionsRouting = new SectionsRouting();
                ldSectionsRouting.RoutingActFinishDt = RoutingStep.RoutingActFinishDt;
                ldSectionsRouting.RoutingActStartDt = RoutingStep.RoutingActStartDt;
                ldSectionsRouting.RoutingNextWorkCtr = RoutingStep.RoutingNextWorkCtr;
                ldSectionsRouting.RoutingRunTimeMin = RoutingStep.RoutingRunTimeMin;
                ldSectionsRouting.RoutingSchFinishDt = RoutingStep.RoutingSchFinishDt;
                ldSectionsRouting.RoutingSchStartDt = RoutingStep.RoutingSchStartDt;
                ldSectionsRouting.RoutingWorkCenter = RoutingStep.RoutingWorkCenter;
                ldSectionsRouting.RoutingStatusCD = RoutingStep.RoutingStatusCD;
                ldSectionsRouting.RoutingQueuedDt = Conversions.ToDate("01/01/1901");
                ldColl.Add(ldSectionsRouting);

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
         *
         *  Load the Holiday List into a private class and store it as a Dictionary
         *  
         */

        public void LoadDictHolidays()
        {
            DateTime ldFromDate;
            ldFromDate = DateTime.Today;
            ldFromDate = ldFromDate.AddDays(-90);

            _dtHoliday.Clear();

            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();
            try
            {
                var scHolidayList = (from h in ldEnt.HolidayLists where h.HolidayDate > ldFromDate select new scHolidays { HolidayId = h.HolidayId, HolidayDesc = h.HolidayDesc, HolidayDate = h.HolidayDate, HolidayAdjDays = h.HolidayAdjDays, HolidayGroup = h.HolidayGroup }).AsQueryable();

                if (scHolidayList != null)
                {
                    if (scHolidayList.Count() > 0)
                    {
                        foreach (scHolidays ldItem in scHolidayList)
                        {
                            _dtHoliday[ldItem.HolidayDate] = ldItem;
                        }
                    }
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
        }

        /*
         *
         *  Load up all the work centers that are subject to time adjustment based on the scMESUpdateFull data ie. labor
         *  hours logged
         *  
         */

        public void LoadDictLabor()
        {
            _dtLaborContent.Clear();

            SE0085CTEntities1 ldEnt = new SE0085CTEntities1();
            try
            {
                var scWorkCtrList = (from g in ldEnt.GatexRefs select g.GateMESWorkCtr).AsQueryable();

                if (scWorkCtrList != null)
                {
                    if (scWorkCtrList.Count() > 0)
                    {
                        foreach (string ldItem in scWorkCtrList.Distinct())
                        {
                            _dtLaborContent.Add(ldItem, ldItem);
                        }
                    }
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
        }

        public List<scMESUpdateFull> LoadMESOrders(string AssyLine, string Q2CNbr, string Q2CLine, string Q2CSL, string Q2CSS)
        {
            short ColNum = 0;
            List<scMESUpdateFull> ldMESUpdateList = new List<scMESUpdateFull>();
            DataSet lds = new DataSet();

            using SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["MES"].ConnectionString);
            
            using SqlCommand cmd = new SqlCommand();
          	cmd.Connection = cn;
           	
            cn.Open();
            
            using SqlDataAdapter lda = new SqlDataAdapter(cmd);
            lda.SelectCommand.CommandTimeout = 2000;

            cmd.CommandText = "select distinct " + 
                "                  hd.eto_ln " +
				"                  ,hd.q2c_nbr " +
				"                  ,od.ln_dsply_seq_nbr " +
				"                  ,hd.sub_ln_itm_id " +
				"                  ,hd.orig_shpschd_id " +
				"                  ,hd.shp_splt " +
				"                  ,hd.sect_id " +
				"                  ,hd.prdn_ord_nbr " +
				"                  ,dt.eto_workctr " +
				"                  ,dt.prdn_dtl_status_cd " +
				"                  ,SUM(dt.run_tm_mins) as run_tm_tot  " +
				"                  ,MIN(dt.due_to_strt_dt) as due_st  " +
				"                  ,MAX(dt.due_to_fnsh_dt) as due_fn  " +
				"                  ,MIN(dt.act_strt_dt) as act_st  " +
				"                  ,MAX(dt.act_fnsh_dt) as act_fn " +
				"                  from dbo.mespohdr as hd  " +
				"                  join dbo.mespodtl as dt  " +
				"                  on hd.prdn_ord_nbr = dt.prdn_ord_nbr  " +
				"                  join dbo.messordr as od  " +
				"                  on od.q2c_nbr = hd.q2c_nbr and od.ln_nbr = hd.ln_nbr and od.bom_nbr = hd.bom_nbr " +
				"                  group by " +
				"                  hd.eto_ln " +
				"                  ,hd.q2c_nbr " +
				"                  ,od.ln_dsply_seq_nbr " +
				"                  ,hd.sub_ln_itm_id " +
				"                  ,hd.orig_shpschd_id " +
				"                  ,hd.shp_splt " +
				"                  ,hd.sect_id " +
				"                  ,hd.prdn_ord_nbr " +
				"                  ,dt.eto_workctr " +
				"                  ,dt.prdn_dtl_status_cd " +
                "                  HAVING hd.eto_ln = @eto_ln AND hd.q2c_nbr = @q2c_nbr AND od.ln_dsply_seq_nbr = @ln_dsply_seq_nbr AND hd.sub_ln_itm_id = @sub_ln_itm_id AND hd.orig_shpschd_id = @orig_shpschd_id" +
				"                  order by hd.q2c_nbr, od.ln_dsply_seq_nbr, hd.sect_id, due_st ";
  

            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@eto_ln", AssyLine);
            cmd.Parameters.AddWithValue("@q2c_nbr", Q2CNbr);
            cmd.Parameters.AddWithValue("@ln_dsply_seq_nbr", Q2CLine);
            cmd.Parameters.AddWithValue("@sub_ln_itm_id", Q2CSL);
            cmd.Parameters.AddWithValue("@orig_shpschd_id", Q2CSS);
            
            lda.SelectCommand = cmd;
            lds.Tables.Clear();
            lda.Fill(lds);

            var ldColumnList = new List<string>();

            foreach (DataColumn ldColumn in lds.Tables[0].Columns)
            {
                ldColumnList.Add(ldColumn.ColumnName);
                ColNum = (short)(ColNum + 1);
            }

            foreach (DataRow ldDataRow in lds.Tables[0].Rows)
            {
                ColNum = 0;

                scMESUpdateFull scRet = new scMESUpdateFull();

                foreach (string item in ldColumnList)
                {
                    if (Operators.CompareString(item, "eto_ln", false) == 0)
                    {
                        scRet.hd_eto_ln = Conversions.ToString(ldDataRow[ColNum]).Trim();
                    }
                    else if (Operators.CompareString(item, "q2c_nbr", false) == 0)
                    {
                        scRet.hd_q2c_nbr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                    }
                    else
                    {
                        if (Operators.CompareString(item, "ln_dsply_seq_nbr", false) == 0)
                        {
                            scRet.od_ln_dsply_seq_nbr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                        }
                        else
                        {
                            if (Operators.CompareString(item, "sub_ln_itm_id", false) == 0)
                            {
                                scRet.hd_sub_ln_itm_id = Conversions.ToString(ldDataRow[ColNum]).Trim();
                            }
                            else
                            {
                                if (Operators.CompareString(item, "orig_shpschd_id", false) == 0)
                                {
                                    scRet.hd_orig_shpschd_id = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                }
                                else
                                {
                                    if (Operators.CompareString(item, "shp_splt", false) == 0)
                                    {
                                        scRet.hd_shp_splt = Conversions.ToInteger(Conversions.ToString(ldDataRow[ColNum]).Trim());
                                    }
                                    else
                                    {
                                        if (Operators.CompareString(item, "sect_id", false) == 0)
                                        {
                                            scRet.hd_sect_id = Conversions.ToInteger(Conversions.ToString(ldDataRow[ColNum]).Trim());
                                        }
                                        else
                                        {
                                            if (Operators.CompareString(item, "prdn_ord_nbr", false) == 0)
                                            {
                                                scRet.hd_prdn_ord_nbr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                            }
                                            else
                                            {
                                                if (Operators.CompareString(item, "disp_dt", false) == 0)
                                                {
                                                    scRet.hd_disp_dt = Conversions.ToDate(Conversions.ToString(ldDataRow[ColNum]).Trim());
                                                }
                                                else
                                                {
                                                    if (Operators.CompareString(item, "eto_workctr", false) == 0)
                                                    {
                                                        scRet.dt_eto_workctr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (Operators.CompareString(item, "run_tm_tot", false) == 0)
                                                        {
                                                            scRet.run_tm_tot = Conversions.ToInteger(ldDataRow[ColNum]);
                                                        }
                                                        else
                                                        {
                                                            if (Operators.CompareString(item, "due_st", false) == 0)
                                                            {
                                                                scRet.due_st = Conversions.ToDate(ldDataRow[ColNum]);
                                                            }
                                                            else
                                                            {
                                                                if (Operators.CompareString(item, "due_fn", false) == 0)
                                                                {
                                                                    scRet.due_fn = Conversions.ToDate(ldDataRow[ColNum]);
                                                                }
                                                                else
                                                                {
                                                                    if (Operators.CompareString(item, "act_st", false) == 0)
                                                                    {
                                                                        scRet.act_st = Conversions.ToDate(ldDataRow[ColNum]);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (Operators.CompareString(item, "act_fn", false) == 0)
                                                                        {
                                                                            scRet.act_fn = Conversions.ToDate(ldDataRow[ColNum]);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (Operators.CompareString(item, "curr_prom_dt", false) == 0)
                                                                            {
                                                                                scRet.od_curr_prom_dt = Conversions.ToDate(Conversions.ToString(ldDataRow[ColNum]).Trim());
                                                                            }
                                                                            else
                                                                            {
                                                                                if (Operators.CompareString(item, "trgt_dt", false) == 0)
                                                                                {
                                                                                    scRet.od_trgt_dt = Conversions.ToDate(Conversions.ToString(ldDataRow[ColNum]).Trim());
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (Operators.CompareString(item, "prdn_dtl_status_cd", false) == 0)
                                                                                    {
                                                                                        scRet.dt_prdn_dtl_status_cd = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (Operators.CompareString(item, "update_dt", false) == 0)
                                                                                        {
                                                                                            scRet.dt_update_dt = Conversions.ToDate(Conversions.ToString(ldDataRow[ColNum]).Trim());
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    ColNum = (short)(ColNum + 1);
                }
                ldMESUpdateList.Add(scRet);
            }
            cn.Close();
            cn.Dispose();

            return ldMESUpdateList;
        }

        /*
         * function to grab MES  
         * 
         *
         */
        public List<scMESBOM> rtnNWLocation(string Q2CNbr, string Q2CLine, string Q2CSL, string Q2CSS, string MFGPartNbr)
        {
            short ColNum = 0;
            List<scMESBOM> ldMESBOMList = new List<scMESBOM>();
            DataSet lds = new DataSet();

            using SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["MES"].ConnectionString);
            
            using SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;

            cn.Open();

            using SqlDataAdapter lda = new SqlDataAdapter(cmd);
            lda.SelectCommand.CommandTimeout = 2000;

            cmd.CommandText = "SELECT DISTINCT hdr.plnt" +
                ",hdr.q2c_nbr " +
                ",odr.ln_dsply_seq_nbr " +
                ",hdr.sub_ln_itm_id " +
                ",hdr.orig_shpschd_id " +
                ",hdr.prdn_ord_nbr" +
                ", dtl.shp_splt " +
                ",hdr.sect_id," +
                "dtl.parent_part_nbr, dtl.comp_part_nbr, SUM(dtl.ext_qty_per) AS TotSectQty  FROM dbmes.dbo.mespohdr as hdr JOIN " +
                "dbmes.dbo.messordr as odr on hdr.bom_nbr = odr.bom_nbr JOIN dbmes.dbo.mesbomdtl as dtl ON hdr.bom_nbr = dtl.bom_nbr WHERE" +
                " hdr.plnt='0085' AND hdr.q2c_nbr=@q2c_nbr AND odr.ln_dsply_seq_nbr=@ln_dsply_seq_nbr AND hdr.sub_ln_itm_id=@sub_ln_itm_id" +
                " AND hdr.orig_shpschd_id=@orig_shpschd_id AND dtl.comp_part_nbr=@comp_part_nbr AND hdr.ln_nbr = dtl.ln_nbr AND hdr.sect_id = dtl.sect_id" +
                " AND hdr.ln_nbr = odr.ln_nbr  GROUP BY hdr.plnt ,hdr.q2c_nbr ,odr.ln_dsply_seq_nbr ,hdr.sub_ln_itm_id" +
                " ,hdr.orig_shpschd_id ,hdr.prdn_ord_nbr, dtl.shp_splt ,hdr.sect_id ,dtl.parent_part_nbr ,dtl.comp_part_nbr ORDER BY dtl.shp_splt, hdr.sect_id, dtl.parent_part_nbr ASC";


            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@q2c_nbr", Q2CNbr);
            cmd.Parameters.AddWithValue("@ln_dsply_seq_nbr", Q2CLine);
            cmd.Parameters.AddWithValue("@sub_ln_itm_id", Q2CSL);
            cmd.Parameters.AddWithValue("@orig_shpschd_id", Q2CSS);
            cmd.Parameters.AddWithValue("@comp_part_nbr", MFGPartNbr);

            lda.SelectCommand = cmd;
            lds.Tables.Clear();
            lda.Fill(lds);

            var ldColumnList = new List<string>();

            foreach (DataColumn ldColumn in lds.Tables[0].Columns)
            {
                ldColumnList.Add(ldColumn.ColumnName);
                ColNum = (short)(ColNum + 1);
            }

            foreach (DataRow ldDataRow in lds.Tables[0].Rows)
            {
                ColNum = 0;

                scMESBOM scRet = new scMESBOM();

                foreach (string item in ldColumnList)
                {
                    if (Operators.CompareString(item, "plnt", false) == 0)
                    {
                        scRet.plnt = Conversions.ToString(ldDataRow[ColNum]).Trim();
                    }
                    else if (Operators.CompareString(item, "q2c_nbr", false) == 0)
                    {
                        scRet.q2c_nbr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                    }
                    else
                    {
                        if (Operators.CompareString(item, "ln_dsply_seq_nbr", false) == 0)
                        {
                            scRet.ln_dsply_seq_nbr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                        }
                        else
                        {
                            if (Operators.CompareString(item, "sub_ln_itm_id", false) == 0)
                            {
                                scRet.sub_ln_itm_id = Conversions.ToString(ldDataRow[ColNum]).Trim();
                            }
                            else
                            {
                                if (Operators.CompareString(item, "orig_shpschd_id", false) == 0)
                                {
                                    scRet.orig_shpschd_id = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                }
                                else
                                {
                                    if (Operators.CompareString(item, "prdn_ord_nbr", false) == 0)
                                    {
                                        scRet.prdn_ord_nbr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                    }
                                    else
                                    {
                                        if (Operators.CompareString(item, "shp_splt", false) == 0)
                                        {
                                            scRet.shp_splt = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                        }
                                        else
                                        {
                                            if (Operators.CompareString(item, "sect_id", false) == 0)
                                            {
                                                scRet.sect_id = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                            }
                                            else
                                            {
                                                if (Operators.CompareString(item, "parent_part_nbr", false) == 0)
                                                {
                                                    scRet.parent_part_nbr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                                }
                                                else
                                                {
                                                    if (Operators.CompareString(item, "comp_part_nbr", false) == 0)
                                                    {
                                                        scRet.comp_part_nbr = Conversions.ToString(ldDataRow[ColNum]).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (Operators.CompareString(item, "TotSectQty", false) == 0)
                                                        {
                                                            scRet.ext_qty_per = Conversions.ToDecimal(Conversions.ToString(ldDataRow[ColNum]).Trim());
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    ColNum = (short)(ColNum + 1);
                }
                ldMESBOMList.Add(scRet);
            }
            cmd.Dispose();
            lda.Dispose();
            cn.Close();
            cn.Dispose();

            return ldMESBOMList;
        }
        #endregion
    }
}
