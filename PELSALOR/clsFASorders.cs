using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PELSALOR
{
    public class clsFASorders
    {
        public enum emUpdateProgType : int
        {
            OrderInfo,
            ResultStatus
        }

        public class scUpdProgress
        {
            private emUpdateProgType _UpdateType;
            private string _UpdateStatus;

            public emUpdateProgType UpdateType
            {
                get { return _UpdateType; }
                set { _UpdateType = value; }
            }

            public string UpdateStatus
            {
                get { return _UpdateStatus; }
                set { _UpdateStatus = value; }
            }

            public scUpdProgress()
            {
                _UpdateType = emUpdateProgType.OrderInfo;
                _UpdateStatus = "";
            }

            public scUpdProgress(emUpdateProgType UpdType, string UpdStatus)
            {
                _UpdateType = UpdType;
                _UpdateStatus = UpdStatus;
            }
        }

        public class scOrderPelderia
        {
            private scOrderData _OrderData;
            private scOrdPELDERIAExt _OrdPELDERIAExt;
            private scOrdPELDERIAExtDtl _OrdPELDERIAExtDtl;
            public scOrderData OrderData
            {
                get { return _OrderData; }
                set { _OrderData = value; }
            }
            public scOrdPELDERIAExt OrdPELDERIAExt
            {
                get { return _OrdPELDERIAExt; }
                set { _OrdPELDERIAExt = value; }
            }
            public scOrdPELDERIAExtDtl OrdPELDERIAExtDtl
            {
                get { return _OrdPELDERIAExtDtl; }
                set { _OrdPELDERIAExtDtl = value; }
            }
            public scOrderPelderia()
            {
                _OrderData = new scOrderData();
                _OrdPELDERIAExt = new scOrdPELDERIAExt();
                _OrdPELDERIAExtDtl = new scOrdPELDERIAExtDtl();
            }
        }


        public delegate void ueUpdateProgressEventHandler(object sender, System.ComponentModel.ProgressChangedEventArgs e);
        public event ueUpdateProgressEventHandler ueUpdateProgress;

        private scPlants lmPlants;
        private scLevels lmPlantLevel;
        public bool ImportPELDERIA(string ImportFile)
        {

            StreamReader srPELDERIAExport;
            try
            {
                srPELDERIAExport = File.OpenText(ImportFile);
            }
            catch (Exception ex)
            {

                scUpdProgress UpdData = new scUpdProgress(emUpdateProgType.ResultStatus, "Error opening PELDERIA Export file: " + ImportFile + "\r\n");
                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData)); }
                return false;
            }
            using StreamReader lmExportReader = srPELDERIAExport;
            clsEngineCTdB lmCT = new clsEngineCTdB();
            System.Collections.Hashtable lmIHShipFlags = new clsT2Q2CdB().getHashmdsq2ccd();
            clsPlant lmPlantsData = new clsPlant();
            lmPlants = lmPlantsData.rtnPlantByDesin("0085");
            lmPlants = lmPlantsData.rtnPlantById(1);
            lmPlantLevel = lmPlants.PlantLevel;
            clsAssemblyLine lmalines = new clsAssemblyLine(lmPlants);
            List<scAssemblyLine> lmAsslines = lmalines.rtnAssemblyLines(true);
            string SingleLine = srPELDERIAExport.ReadLine();
            string[] sHeader = SingleLine.Split('\t');
            List<scOrderPelderia> lmPELDERIAData = new List<scOrderPelderia>();
            List<string> lmPELDERIAOrdersAdd = new List<string>();
            List<string> lmPELDERIAOrdersUpd = new List<string>();
            while (!srPELDERIAExport.EndOfStream)
            {
                SingleLine = srPELDERIAExport.ReadLine();
                string[] sLine = SingleLine.Split('\t');

                scOrderPelderia lmOrderPelderia = new scOrderPelderia();

                if (sLine[14].Contains("MO"))
                {
                    if (sLine[15].Contains("Parent:"))
                    {
                        lmOrderPelderia.OrderData.FOLineSLSS = sLine[15].Replace("Parent: ", "").Trim();
                    }
                }
                else
                {
                    lmOrderPelderia.OrderData.FactoryOrderOE = sLine[14].Trim();
                }

                lmOrderPelderia.OrderData.OrderJobName = sLine[11].Trim();
                if (lmOrderPelderia.OrderData.FOFormatValid)
                {
                    if (sLine[0].Trim().StartsWith("NW") | sLine[0].Trim().StartsWith("GM") | sLine[0].Trim().StartsWith("394")
                       | sLine[0].Trim().StartsWith("244") | sLine[0].Trim().StartsWith("252") | sLine[0].Trim().StartsWith("311"))
                    {
                        scItemMaster lmIM = lmCT.rtnByAssyPartNum(sLine[0].Trim());
                        if (lmIM != null)
                        {
                            lmOrderPelderia.OrdPELDERIAExt.OrdCatlgNbr = lmIM.Description1;
                            lmOrderPelderia.OrdPELDERIAExt.OrdMfgPartNbr = sLine[0].Trim();
                        }
                        else
                        {
                            lmOrderPelderia.OrdPELDERIAExt.OrdCatlgNbr = sLine[0].Trim();
                            lmOrderPelderia.OrdPELDERIAExt.OrdMfgPartNbr = sLine[1].Trim();
                        }
                    }
                    else
                    {
                        lmOrderPelderia.OrdPELDERIAExt.OrdCatlgNbr = sLine[0].Trim();
                        lmOrderPelderia.OrdPELDERIAExt.OrdMfgPartNbr = sLine[1].Trim();
                    }

                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAOrdQty = Conversions.ToInteger(sLine[2].Trim());
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAUnfilledQty = Conversions.ToInteger(sLine[3].Trim());
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAPrgrsPnt = Conversions.ToInteger(sLine[7].Trim());
                    short lmPrgrsPnt = checked((short)Conversions.ToInteger(sLine[7].Trim()));
                    lmOrderPelderia.OrdPELDERIAExt.OrdCdDesc = lmIHShipFlags[lmPrgrsPnt].ToString().Trim();
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIADueDt = Conversions.ToDate(sLine[12].Trim());
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAOrdNbr = sLine[14].Trim();
                    lmOrderPelderia.OrdPELDERIAExt.OrdProdLn = sLine[16].Trim();
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIACmplQty = Conversions.ToInteger(sLine[17].Trim());
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAAsmblLn = sLine[18].Trim();
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAWorkCtr = sLine[19].Trim();
                    lmPELDERIAData.Add(lmOrderPelderia);
                    if ((Conversions.ToInteger(sLine[7].Trim()) >= 240) & (DateTime.Compare(Conversions.ToDate(sLine[4].Trim()),Conversions.ToDate("12/31/2039")) < 0) & !lmOrderPelderia.OrdPELDERIAExt.PELDERIAOrdNbr.StartsWith("MO"))
                    {
                        if (lmCT.rtnOrderLineId(lmOrderPelderia.OrderData.FOLineSLSS) == 0)
                        {
                            scOrderImportInfo lmOrder = new scOrderImportInfo();
                            lmOrder.SEPlant = lmPlants;
                            string lmDesgn = "";
                            string lmAsmblLn = lmOrderPelderia.OrdPELDERIAExt.PELDERIAAsmblLn;
                            if (lmAsmblLn == "221")
                            {
                                lmDesgn = "NW221C";
                            }
                            else if (lmAsmblLn == "221B")
                            {
                                lmDesgn = "NW221B";
                            }
                            else if (lmAsmblLn == "CUKIT")
                            {
                                lmDesgn = "221KITS";
                            }
                            else if (lmAsmblLn == "FAB")
                            {
                                if (lmOrderPelderia.OrdPELDERIAExt.PELDERIAWorkCtr.Contains("221PKKIT"))
                                {
                                    lmDesgn = "221KITS";
                                }

                                if (lmOrderPelderia.OrdPELDERIAExt.PELDERIAWorkCtr.Contains("221ASSEM") | lmOrderPelderia.OrdPELDERIAExt.PELDERIAWorkCtr.Contains("221PACK"))
                                {
                                    lmDesgn = "221CT";
                                }
                            }

                            bool lmLineFound = false;
                            if (lmDesgn.Length > 0)
                            {
                                foreach (scLevels lmAssyLine in lmAsslines)
                                {
                                    if (lmAssyLine.LevelAbbrv.Contains(lmDesgn))
                                    {
                                        lmOrder.AssemblyLine = lmAssyLine;
                                        lmLineFound = true;
                                        break;
                                    }
                                }
                            }

                            if (lmLineFound)
                            {
                                lmOrder.OrderFO = lmOrderPelderia.OrderData.OrderFO;
                                lmOrder.OrderLineNum = lmOrderPelderia.OrderData.OrderLineNum;
                                lmOrder.OrderLineSL = lmOrderPelderia.OrderData.OrderLineSL;
                                lmOrder.OrderLineSS = lmOrderPelderia.OrderData.OrderLineSS;
                                lmOrder.OrderLineShipDt = Conversions.ToDate(sLine[4].Trim());
                                lmOrder.OrderLineTargetDt = Conversions.ToDate(sLine[4].Trim());
                                lmOrder.OrderPurchaser = lmOrderPelderia.OrderData.OrderJobName;
                                lmOrder.OrderLineNB4Dt = Conversions.ToDate(sLine[6].Trim());
                                lmOrder.OrderLineOrgShipDt = Conversions.ToDate(sLine[5].Trim());
                                lmOrder.OrderLineQty = Conversions.ToInteger(sLine[2].Trim());
                                clsBackorders lmBackorders = new clsBackorders(lmPlantLevel, lmOrder.AssemblyLine);
                                lmBackorders.InsertBackOrderLines(lmOrder);
                                scUpdProgress UpdData = new scUpdProgress(emUpdateProgType.ResultStatus, lmOrderPelderia.OrderData.FactoryOrderOE + " was created in VMS\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData)); }
                            }
                        }
                    }
                }
            }


            var Q = from s in lmPELDERIAData
                    select s;
            Dictionary<string, scOrderPelderia> FilterRecs = new Dictionary<string, scOrderPelderia>();
            using (SE0085CTEntities1 ce = new SE0085CTEntities1())
            {
                foreach (scOrderPelderia lmRec in Q.ToList())
                {

                    if (!FilterRecs.ContainsKey(lmRec.OrdPELDERIAExt.PELDERIAOrdNbr))
                    {
                        FilterRecs.Add(lmRec.OrdPELDERIAExt.PELDERIAOrdNbr, lmRec);
                    }


                    if (DateTime.Compare(lmRec.OrdPELDERIAExt.PELDERIADueDt, Conversions.ToDate("12/31/2039")) < 0)
                    {
                        switch (UpdatePELDERIALinesDueDate(lmRec.OrderData, lmRec.OrdPELDERIAExt))
                        {
                            case 0:
                                scUpdProgress UpdData0 = new scUpdProgress(emUpdateProgType.ResultStatus, lmRec.OrderData.FactoryOrder + " was not updated in VMS, reference PELDERIA order " + lmRec.OrdPELDERIAExt.PELDERIAOrdNbr + "\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData0)); }
                                break;

                            case 32763: // Order added to VMS
                                if (lmRec.OrdPELDERIAExt.PELDERIAOrdNbr.StartsWith("MO") & (lmRec.OrdPELDERIAExt.PELDERIAAsmblLn == "221" | lmRec.OrdPELDERIAExt.PELDERIAAsmblLn == "221B"))
                                {
                                    lmPELDERIAOrdersAdd.Add(lmRec.OrdPELDERIAExt.PELDERIAOrdNbr);
                                }

                                scUpdProgress UpdData = new scUpdProgress(emUpdateProgType.OrderInfo, " Add:" + lmRec.OrderData.FactoryOrderOE + "\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData)); }
                                break;

                            case 32764: // Order was changed
                                if (lmRec.OrdPELDERIAExt.PELDERIAOrdNbr.StartsWith("MO") & (lmRec.OrdPELDERIAExt.PELDERIAAsmblLn == "221" | lmRec.OrdPELDERIAExt.PELDERIAAsmblLn == "221B"))
                                {
                                    lmPELDERIAOrdersUpd.Add(lmRec.OrdPELDERIAExt.PELDERIAOrdNbr);
                                }

                                scUpdProgress UpdData1 = new scUpdProgress(emUpdateProgType.OrderInfo, " Upd:" + lmRec.OrderData.FactoryOrderOE + "\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData1)); }
                                break;

                            case 32765: // No change made
                                if (lmRec.OrdPELDERIAExt.PELDERIAOrdNbr.StartsWith("MO") & (lmRec.OrdPELDERIAExt.PELDERIAAsmblLn == "221" | lmRec.OrdPELDERIAExt.PELDERIAAsmblLn == "221B"))
                                {
                                    lmPELDERIAOrdersUpd.Add(lmRec.OrdPELDERIAExt.PELDERIAOrdNbr);
                                }

                                break;

                            case 32766: // Order not found
                                {
                                    if (DateTime.Compare(lmRec.OrderData.OrderLineShipDt, Conversions.ToDate("12/31/2039")) != 0)
                                    {
                                        scUpdProgress UpdData2b = new scUpdProgress(emUpdateProgType.ResultStatus, lmRec.OrderData.FactoryOrder + " was not found in VMS\r\n");
                                        if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData2b)); }
                                    }

                                    break;
                                }
                            case 32767: // Duplicate orders
                                scUpdProgress UpdData2 = new scUpdProgress(emUpdateProgType.ResultStatus, lmRec.OrderData.FactoryOrder + " has duplicate PELDERIA orders attached in VMS, reference PELDERIA order " + lmRec.OrdPELDERIAExt.PELDERIAOrdNbr + "\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData2)); }
                                break;

                            default:
                                scUpdProgress UpdData3 = new scUpdProgress(emUpdateProgType.OrderInfo, lmRec.OrderData.FactoryOrderOE + "\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData3)); }
                                break;
                        }
                    }
                }

                var CloseLnsQ = from f in ce.OrdPELDERIAExts
                                where f.PELDERIAOrdQty > f.PELDERIACmplQty
                                select f;
                if (CloseLnsQ != null)
                {
                    if (CloseLnsQ.Count() > 0)
                    {
                        bool lmClosed = false;
                        foreach (OrdPELDERIAExt item in CloseLnsQ)
                        {
                            if (!FilterRecs.ContainsKey(item.PELDERIAOrdNbr))
                            {
                                item.PELDERIACmplQty = item.PELDERIAOrdQty;
                                lmClosed = true;
                            }
                        }


                        scUpdProgress retStatus = new scUpdProgress(emUpdateProgType.ResultStatus, "PELDERIA Orders Closed: Update CompQty");
                        if (!lmClosed || ce.SaveChanges() > 0)
                        {
                            retStatus.UpdateStatus += " was successful \r\n";
                            if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, retStatus)); }
                        }
                        else
                        {
                            retStatus.UpdateStatus += " FAILED! \r\n";
                            if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, retStatus)); }
                        }
                    }
                }

                scUpdProgress retStatus1 = new scUpdProgress(emUpdateProgType.ResultStatus, "PELDERIA data import complete:" + Conversions.ToString(DateAndTime.Now) + "\r\n");
                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, retStatus1)); }

                foreach (string lmMO in lmPELDERIAOrdersAdd)
                {
                    if (lmCT.AddUpdPELDERIADtlByMO(lmMO))
                    {
                        scUpdProgress retStatus2 = new scUpdProgress(emUpdateProgType.ResultStatus, "PELDERIA Order: " + lmMO + " attached to a section(s)\r\n");
                        if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, retStatus2)); }
                    }
                    else
                    {
                        scUpdProgress retStatus2 = new scUpdProgress(emUpdateProgType.ResultStatus, "PELDERIA Order: " + lmMO + " failed to attach to a section(s)\r\n");
                        if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, retStatus2)); }
                    }
                }

                foreach (string lmMO in lmPELDERIAOrdersUpd)
                {
                    if (lmCT.AddUpdPELDERIADtlByMO(lmMO))
                    {
                        scUpdProgress retStatus2 = new scUpdProgress(emUpdateProgType.ResultStatus, "PELDERIA Order: " + lmMO + " updated section(s)\r\n");
                        if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, retStatus2)); }
                    }
                    else
                    {
                        scUpdProgress retStatus2 = new scUpdProgress(emUpdateProgType.ResultStatus, "PELDERIA Order: " + lmMO + " failed to update section(s)\r\n");
                        if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, retStatus2)); }
                    }
                }

                ce.Database.Connection.Close();
            }

            srPELDERIAExport.Close();
            return true;
        }

        public int UpdatePELDERIALinesDueDate(scOrderData Q2COrder, scOrdPELDERIAExt PELDERIAOrder)
        {
            db db = new db();
            db.Q2COrders = Q2COrder;
            db.PELDERIAOrders = PELDERIAOrder;
            int Rtnvalue = 0;
            int Fixval = 0;
            using (SE0085CTEntities1 ce = new SE0085CTEntities1())
            {
                var ordQ = from o in ce.SEOrders
                           join l in ce.OrderLines on o.OrderId equals l.SEOrder.OrderId
                           where
                               (o.OrderFO == db.Q2COrders.OrderFO)
                               && (l.OrderLineNum == db.Q2COrders.OrderLineNum)
                               && (l.OrderLineSL == db.Q2COrders.OrderLineSL)
                               && (l.OrderLineSS == db.Q2COrders.OrderLineSS)
                           select l;
                if ((ordQ.Count() == 0))
                {
                    Rtnvalue = 32766;
                }
                else if ((ordQ.Count() == 1))
                {
                    var OLQ = ordQ.First();
                    var orqQ = from f in ce.OrdPELDERIAExts
                               where string.Equals(f.PELDERIAOrdNbr, db.PELDERIAOrders.PELDERIAOrdNbr)
                               select f;
                    if ((orqQ.Count() == 0))
                    {
                        OrdPELDERIAExt orrfas = new OrdPELDERIAExt();
                        orrfas.PELDERIAOrdNbr = Strings.Left(db.PELDERIAOrders.PELDERIAOrdNbr.Trim(), 25);
                        orrfas.PELDERIAAsmblLn = Strings.Left(db.PELDERIAOrders.PELDERIAAsmblLn.Trim(), 5);
                        orrfas.PELDERIACmplQty = db.PELDERIAOrders.PELDERIACmplQty;
                        orrfas.OrdProdLn = Strings.Left(db.PELDERIAOrders.OrdProdLn.Trim(), 4);
                        orrfas.PELDERIAOrdQty = db.PELDERIAOrders.PELDERIAOrdQty;
                        orrfas.PELDERIAPrgrsPnt = db.PELDERIAOrders.PELDERIAPrgrsPnt;
                        orrfas.PELDERIAUnfilledQty = db.PELDERIAOrders.PELDERIAUnfilledQty;
                        orrfas.PELDERIAWorkCtr = Strings.Left(db.PELDERIAOrders.PELDERIAWorkCtr.Trim(), 10);
                        orrfas.OrdCatlgNbr = Strings.Left(db.PELDERIAOrders.OrdCatlgNbr.Trim(), 34);
                        orrfas.OrdCdDesc = Strings.Left(db.PELDERIAOrders.OrdCdDesc.Trim(), 50);
                        orrfas.OrdMfgPartNbr = Strings.Left(db.PELDERIAOrders.OrdMfgPartNbr.Trim(), 15);
                        DateTime PNDueDt;
                        if (orrfas.OrdProdLn.Trim() == "258")
                        {
                            if (orrfas.PELDERIAAsmblLn.Trim() == "221")
                            {
                                TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                PNDueDt = (OLQ.OrderLineAssyStartDt + ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                            }
                            else if (orrfas.PELDERIAAsmblLn.Trim() == "221B")
                            {
                                if (Strings.Mid(orrfas.OrdCatlgNbr, 6, 1) == "R")
                                {
                                    TimeSpan ts = new TimeSpan(3, 0, 0, 0);
                                    PNDueDt = (OLQ.OrderLineTargetDt - ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                                }
                                else
                                {
                                    TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                    PNDueDt = (OLQ.OrderLineAssyStartDt + ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                                }
                            }
                            else
                            {
                                PNDueDt = db.PELDERIAOrders.PELDERIADueDt;
                            }
                        }
                        else if (orrfas.OrdProdLn.Trim() == "279")
                        {
                            if (orrfas.PELDERIAAsmblLn.Trim() == "221")
                            {
                                TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                PNDueDt = (OLQ.OrderLineAssyStartDt + ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                            }
                            else if ((orrfas.PELDERIAAsmblLn.Trim() == "221B") && (Strings.Mid(orrfas.OrdCatlgNbr, 6, 1) == "R"))
                            {
                                TimeSpan ts = new TimeSpan(3, 0, 0, 0);
                                PNDueDt = (OLQ.OrderLineTargetDt - ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                            }
                            else
                            {
                                PNDueDt = db.PELDERIAOrders.PELDERIADueDt;
                            }
                        }
                        else
                        {
                            PNDueDt = db.PELDERIAOrders.PELDERIADueDt;
                        }

                        orrfas.PELDERIADueDt = PNDueDt.DayOfWeek == DayOfWeek.Saturday ? PNDueDt.AddDays(-1) : PNDueDt.DayOfWeek == DayOfWeek.Sunday ? PNDueDt.AddDays(-2) : PNDueDt;
                        OLQ.OrdPELDERIAExts.Add(orrfas);
                        if (ce.SaveChanges() > 0)
                        {
                            Rtnvalue = 32763;
                        }
                        else
                        {
                            Rtnvalue = 0;
                        }
                    }
                    else if ((orqQ.Count() == 1))
                    {
                        bool wasModified = false;
                        var ordfasF = orqQ.First();
                        bool OrdBldReq = true;
                        bool ordNS = OLQ.OrderLineShipped == OrdBldReq ? true : false;
                        bool bOrdDupl = db.Q2COrders.FactoryOrderOE.Trim() == db.PELDERIAOrders.PELDERIAOrdNbr.Trim() ? ordNS : false;
                        if (bOrdDupl)
                        {
                            if (OLQ.OrderLineQty.HasValue && db.PELDERIAOrders.PELDERIACmplQty != OLQ.OrderLineQty.Value)
                            {
                                OLQ.OrderLineShipped = false;
                                OLQ.OrderLineShippedDt = Conversions.ToDate("01/01/1901");
                            }
                        }

                        DateTime PNDueDt = db.PELDERIAOrders.PELDERIADueDt;
                        DateTime OrdSundt;
                        bool isBldReq = ordfasF.OrdBuildReq == false ? true : false;
                        bool setBldReq = ordfasF.OrdBuildReq == null ? true : isBldReq;
                        if (setBldReq == true)
                        {
                            if (ordfasF.OrdProdLn.Trim() == "258")
                            {
                                if (ordfasF.PELDERIAAsmblLn.Trim() == "221")
                                {
                                    TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                    PNDueDt = (OLQ.OrderLineAssyStartDt + ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                                }
                                else if (ordfasF.PELDERIAAsmblLn.Trim() == "221B")
                                {
                                    if (Strings.Mid(ordfasF.OrdCatlgNbr, 6, 1) == "R")
                                    {
                                        TimeSpan ts = new TimeSpan(3, 0, 0, 0);
                                        PNDueDt = (OLQ.OrderLineTargetDt - ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                                    }
                                    else
                                    {
                                        TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                        PNDueDt = (OLQ.OrderLineAssyStartDt + ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                                    }
                                }
                                else
                                {
                                    PNDueDt = db.PELDERIAOrders.PELDERIADueDt;
                                }
                            }
                            else if (ordfasF.OrdProdLn.Trim() == "279")
                            {
                                if (ordfasF.PELDERIAAsmblLn.Trim() == "221")
                                {
                                    TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                    PNDueDt = (OLQ.OrderLineAssyStartDt + ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                                }
                                else if ((ordfasF.PELDERIAAsmblLn.Trim() == "221B") && (Strings.Mid(ordfasF.OrdCatlgNbr, 6, 1) == "R"))
                                {
                                    TimeSpan ts = new TimeSpan(3, 0, 0, 0);
                                    PNDueDt = (OLQ.OrderLineTargetDt - ts) ?? db.PELDERIAOrders.PELDERIADueDt;
                                }
                                else
                                {
                                    PNDueDt = db.PELDERIAOrders.PELDERIADueDt;
                                }
                            }
                            else
                            {
                                PNDueDt = db.PELDERIAOrders.PELDERIADueDt;
                            }

                            OrdSundt = (PNDueDt).DayOfWeek == DayOfWeek.Saturday ? (PNDueDt).AddDays(-1) : (PNDueDt).DayOfWeek == DayOfWeek.Sunday ? (PNDueDt).AddDays(-2) : (PNDueDt);
                        }
                        else
                        {
                            DateTime lo = Conversions.ToDate("1901-01-01");
                            bool Ordsdt = ordfasF.PELDERIADueDt == null ? true : ordfasF.PELDERIADueDt <= lo;
                            OrdSundt = Ordsdt ? db.PELDERIAOrders.PELDERIADueDt : ordfasF.PELDERIADueDt.Value;
                        }

                        bool? bOrdMatched = ordfasF.PELDERIACmplQty.HasValue ? ordfasF.PELDERIACmplQty.Value == db.PELDERIAOrders.PELDERIACmplQty : (bool?)null;
                        bool? overAllMatch = ((ordfasF.PELDERIAOrdNbr ?? "") == (db.PELDERIAOrders.PELDERIAOrdNbr ?? "")) & ((ordfasF.PELDERIAAsmblLn ?? "") == (db.PELDERIAOrders.PELDERIAAsmblLn ?? "")) ? bOrdMatched : false;
                        bool? dateMatch = ordfasF.PELDERIADueDt.HasValue ? DateTime.Compare(ordfasF.PELDERIADueDt.Value, OrdSundt) == 0 : (bool?)null;
                        bOrdMatched = overAllMatch & dateMatch;
                        bool? sameOrderQty = ordfasF.PELDERIAOrdQty.HasValue ? ordfasF.PELDERIAOrdQty.Value == db.PELDERIAOrders.PELDERIAOrdQty : (bool?)null;
                        bOrdMatched = bOrdMatched & sameOrderQty;
                        bool? samePP = ordfasF.PELDERIAPrgrsPnt.HasValue ? ordfasF.PELDERIAPrgrsPnt.Value == db.PELDERIAOrders.PELDERIAPrgrsPnt : (bool?)null;
                        bOrdMatched = bOrdMatched & samePP;
                        bool? sameUnflldortQty = ordfasF.PELDERIAUnfilledQty.HasValue ? ordfasF.PELDERIAUnfilledQty.Value == db.PELDERIAOrders.PELDERIAUnfilledQty : (bool?)null;
                        bOrdMatched = bOrdMatched & sameUnflldortQty;
                        bool? LnsMatch = (ordfasF.PELDERIAWorkCtr ?? "") == (db.PELDERIAOrders.PELDERIAWorkCtr ?? "") ? bOrdMatched : false;
                        LnsMatch = (ordfasF.OrdCatlgNbr ?? "") == (db.PELDERIAOrders.OrdCatlgNbr ?? "") ? LnsMatch : false;
                        LnsMatch = (ordfasF.OrdCdDesc ?? "") == (db.PELDERIAOrders.OrdCdDesc ?? "") ? LnsMatch : false;
                        LnsMatch = (ordfasF.OrdMfgPartNbr ?? "") == (db.PELDERIAOrders.OrdMfgPartNbr ?? "") ? LnsMatch : false;
                        LnsMatch = (ordfasF.OrdProdLn ?? "") == (db.PELDERIAOrders.OrdProdLn ?? "") ? LnsMatch : false;
                        if (LnsMatch == false)
                        {
                            bool? sameOrdPELDERIADt = ordfasF.PELDERIADueDt.HasValue ? DateTime.Compare(ordfasF.PELDERIADueDt.Value, OrdSundt) == 0 : (bool?)null;
                            bool? sameOrdPELDERIALn = (ordfasF.PELDERIAAsmblLn ?? "") == Strings.Left(db.PELDERIAOrders.PELDERIAAsmblLn.Trim(), 5) ? sameOrdPELDERIADt : false;
                            bool? sameOrdPELDERIAUnflld = sameOrdPELDERIALn & (ordfasF.PELDERIAUnfilledQty.HasValue ? ordfasF.PELDERIAUnfilledQty.Value == db.PELDERIAOrders.PELDERIAUnfilledQty : (bool?)null);
                            bool? sameOrdPELDERIAPrdLn = (ordfasF.OrdProdLn ?? "") == Strings.Left(db.PELDERIAOrders.OrdProdLn.Trim(), 4) ? sameOrdPELDERIAUnflld : false;
                            bool? sameOrdPELDERIAQt = sameOrdPELDERIAPrdLn & (ordfasF.PELDERIAOrdQty.HasValue ? ordfasF.PELDERIAOrdQty.Value == db.PELDERIAOrders.PELDERIAOrdQty : (bool?)null);
                            bool? sameOrdPELDERIAWc = (ordfasF.PELDERIAWorkCtr ?? "") == Strings.Left(db.PELDERIAOrders.PELDERIAWorkCtr.Trim(), 10) ? sameOrdPELDERIAQt : false;
                            bool? sameOrdFAScat = (ordfasF.OrdCatlgNbr ?? "") == Strings.Left(db.PELDERIAOrders.OrdCatlgNbr.Trim(), 34) ? sameOrdPELDERIAWc : false;
                            bool? sameOrdPELDERIAPrtN = (ordfasF.OrdMfgPartNbr ?? "") == Strings.Left(db.PELDERIAOrders.OrdMfgPartNbr.Trim(), 15) ? sameOrdFAScat : false;
                            bool isPELDERIAMatched = sameOrdPELDERIAPrtN == false ? true : false;
                            if (isPELDERIAMatched)
                            {
                                ordfasF.PELDERIAAsmblLn = Strings.Left(db.PELDERIAOrders.PELDERIAAsmblLn.Trim(), 5);
                                ordfasF.PELDERIADueDt = OrdSundt;
                                ordfasF.PELDERIAUnfilledQty = db.PELDERIAOrders.PELDERIAUnfilledQty;
                                ordfasF.OrdProdLn = Strings.Left(db.PELDERIAOrders.OrdProdLn.Trim(), 4);
                                ordfasF.PELDERIAOrdQty = db.PELDERIAOrders.PELDERIAOrdQty;
                                ordfasF.PELDERIAWorkCtr = Strings.Left(db.PELDERIAOrders.PELDERIAWorkCtr.Trim(), 10);
                                ordfasF.OrdCatlgNbr = Strings.Left(db.PELDERIAOrders.OrdCatlgNbr.Trim(), 34);
                                ordfasF.OrdMfgPartNbr = Strings.Left(db.PELDERIAOrders.OrdMfgPartNbr.Trim(), 15);
                                wasModified = true;
                            }

                            if (db.PELDERIAOrders.PELDERIACmplQty > ordfasF.PELDERIACmplQty)
                            {
                                ordfasF.PELDERIACmplQty = db.PELDERIAOrders.PELDERIACmplQty;
                                wasModified = true;
                            }

                            if (db.PELDERIAOrders.PELDERIAPrgrsPnt > ordfasF.PELDERIAPrgrsPnt)
                            {
                                ordfasF.PELDERIAPrgrsPnt = db.PELDERIAOrders.PELDERIAPrgrsPnt;
                                ordfasF.OrdCdDesc = Strings.Left(db.PELDERIAOrders.OrdCdDesc.Trim(), 50);
                                wasModified = true;
                            }

                            if (ordfasF.OrdCatlgNbr.Length == 0)
                            {
                                ordfasF.OrdCatlgNbr = Strings.Left(db.PELDERIAOrders.OrdCatlgNbr.Trim(), 34);
                                wasModified = true;
                            }

                            if (wasModified)
                            {
                                if (ce.SaveChanges() > 0)
                                {
                                    Rtnvalue = 32764;
                                }
                                else
                                {
                                    Rtnvalue = 0;
                                }
                            }
                            else
                            {
                                Rtnvalue = 32765;
                            }
                        }
                        else
                        {
                            Rtnvalue = 32765;
                        }
                    }
                    else
                    {
                        Rtnvalue = 32767;
                    }
                }

                ce.Database.Connection.Close();
            }

            Fixval = Rtnvalue;
            return Fixval;
        }

        private sealed class db
        {
            public scOrderData Q2COrders;
            public scOrdPELDERIAExt PELDERIAOrders;
        }
    }
}
