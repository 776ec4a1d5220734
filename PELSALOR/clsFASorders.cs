/*
 * Imports a tab-separated order export into the order database and reports each outcome through
 * the ueUpdateProgress event, whose UserState is an scUpdProgress carrying a message kind and
 * text. ImportPELDERIA first parses the rows into scOrderPelderia records, creating backorder
 * lines for qualifying rows as it goes. A second pass hands each record to
 * UpdatePELDERIALinesDueDate and turns the numeric result code into a message. It then marks
 * stored extension rows absent from the file as fully completed, and finally refreshes section
 * details for the collected MO order numbers. UpdatePELDERIALinesDueDate inserts or updates one
 * extension row per order number, deriving a due date from the matched order line and moving
 * weekend dates back to Friday.
 */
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
        /// <summary>
        /// Message kind carried by scUpdProgress: OrderInfo is used for per-order add, update and
        /// default lines, ResultStatus for errors, summaries and completion lines.
        /// </summary>
        public enum emUpdateProgType : int
        {
            OrderInfo,
            ResultStatus
        }

        /// <summary>
        /// Payload passed as the UserState of every ueUpdateProgress event; the parameterless
        /// constructor gives an OrderInfo kind with empty text, and handlers must cast UserState
        /// back to this type to read it.
        /// </summary>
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

        /// <summary>
        /// One parsed export row: OrderData holds the order identifiers set from the row,
        /// OrdPELDERIAExt the values later written to the extension table; the constructor creates
        /// all three parts so the parser can assign their properties without null checks.
        /// </summary>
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


        /// <summary>
        /// Raised synchronously on the importing thread for every status message;
        /// ProgressPercentage is always 10, so handlers should read only the scUpdProgress in
        /// UserState.
        /// </summary>
        public delegate void ueUpdateProgressEventHandler(object sender, System.ComponentModel.ProgressChangedEventArgs e);
        public event ueUpdateProgressEventHandler ueUpdateProgress;

        /// <summary>
        /// Plant and its level, set at the start of each ImportPELDERIA call and read when
        /// backorder lines are created; they stay on the instance between calls.
        /// </summary>
        private scPlants lmPlants;
        private scLevels lmPlantLevel;
        /// <summary>
        /// Returns false only when the file cannot be opened; any later exception, such as a short
        /// row or an unparseable number or date, propagates to the caller after earlier rows may
        /// already have been committed. Otherwise returns true after all passes finish.
        /// </summary>
        public bool ImportPELDERIA(string ImportFile)
        {

            StreamReader srPELDERIAExport;
            try
            {
                srPELDERIAExport = File.OpenText(ImportFile);
            }
            catch (Exception ex)
            {

                // The open failure is reported as a ResultStatus message instead of being thrown.
                scUpdProgress UpdData = new scUpdProgress(emUpdateProgType.ResultStatus, "Error opening PELDERIA Export file: " + ImportFile + "\r\n");
                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData)); }
                return false;
            }
            using StreamReader lmExportReader = srPELDERIAExport;
            clsEngineCTdB lmCT = new clsEngineCTdB();
            // Table keyed by progress point and used to fill OrdCdDesc for each row; lookups use a
            // boxed short, which in a Hashtable only matches keys stored as short.
            System.Collections.Hashtable lmIHShipFlags = new clsT2Q2CdB().getHashmdsq2ccd();
            clsPlant lmPlantsData = new clsPlant();
            lmPlants = lmPlantsData.rtnPlantByDesin("0085");
            lmPlants = lmPlantsData.rtnPlantById(1);
            // The plant level and assembly line list are loaded once and reused for every row;
            // lmAsslines is the search space when a row's designation is matched to a line.
            lmPlantLevel = lmPlants.PlantLevel;
            clsAssemblyLine lmalines = new clsAssemblyLine(lmPlants);
            List<scAssemblyLine> lmAsslines = lmalines.rtnAssemblyLines(true);
            // The file must start with a header line; it is read only so that the loop begins at
            // the data rows.
            string SingleLine = srPELDERIAExport.ReadLine();
            string[] sHeader = SingleLine.Split('\t');
            // lmPELDERIAData collects every row that passes FOFormatValid for the second pass; the
            // two string lists collect MO order numbers whose section details are refreshed at the
            // end.
            List<scOrderPelderia> lmPELDERIAData = new List<scOrderPelderia>();
            List<string> lmPELDERIAOrdersAdd = new List<string>();
            List<string> lmPELDERIAOrdersUpd = new List<string>();
            while (!srPELDERIAExport.EndOfStream)
            {
                SingleLine = srPELDERIAExport.ReadLine();
                // Columns are addressed by fixed index up to 19, so every data row must have at
                // least 20 tab-separated fields or indexing throws IndexOutOfRangeException.
                string[] sLine = SingleLine.Split('\t');

                scOrderPelderia lmOrderPelderia = new scOrderPelderia();

                // Column 14 decides how the order key is set: for MO rows the parent reference in
                // column 15 sets FOLineSLSS, and an MO row without a Parent: marker sets neither
                // key; other rows put column 14 into FactoryOrderOE.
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
                // Rows whose order data fails FOFormatValid, as decided inside scOrderData, are
                // skipped entirely and never reach the update or close steps.
                if (lmOrderPelderia.OrderData.FOFormatValid)
                {
                    // Part numbers with one of these prefixes are looked up as assembly part
                    // numbers: when found, the item description becomes the catalog number and
                    // column 0 the manufacturer part number; otherwise, and for all other
                    // prefixes, columns 0 and 1 are used directly. The bitwise | evaluates every
                    // test.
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

                    // Conversions.ToInteger throws for text that is not numeric, which aborts the
                    // whole import at this row.
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAOrdQty = Conversions.ToInteger(sLine[2].Trim());
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAUnfilledQty = Conversions.ToInteger(sLine[3].Trim());
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAPrgrsPnt = Conversions.ToInteger(sLine[7].Trim());
                    // The checked cast throws OverflowException when the progress point is outside
                    // the short range, for example 40000.
                    short lmPrgrsPnt = checked((short)Conversions.ToInteger(sLine[7].Trim()));
                    // The progress point must exist as a key, since the Hashtable indexer returns
                    // null for a missing key and calling ToString on it would throw.
                    lmOrderPelderia.OrdPELDERIAExt.OrdCdDesc = lmIHShipFlags[lmPrgrsPnt].ToString().Trim();
                    // Dates are parsed by Conversions.ToDate using the current culture, so the
                    // file's date format must match it.
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIADueDt = Conversions.ToDate(sLine[12].Trim());
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAOrdNbr = sLine[14].Trim();
                    lmOrderPelderia.OrdPELDERIAExt.OrdProdLn = sLine[16].Trim();
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIACmplQty = Conversions.ToInteger(sLine[17].Trim());
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAAsmblLn = sLine[18].Trim();
                    lmOrderPelderia.OrdPELDERIAExt.PELDERIAWorkCtr = sLine[19].Trim();
                    // The record is kept for the second pass whether or not the backorder step
                    // below runs.
                    lmPELDERIAData.Add(lmOrderPelderia);
                    // Backorder creation applies only when the progress point is at least 240, the
                    // column 4 date is before the cutoff date, and the order number does not start
                    // with MO; the non-short-circuit & evaluates all three, so column 4 must parse
                    // as a date on every kept row.
                    if ((Conversions.ToInteger(sLine[7].Trim()) >= 240) & (DateTime.Compare(Conversions.ToDate(sLine[4].Trim()),Conversions.ToDate("12/31/2039")) < 0) & !lmOrderPelderia.OrdPELDERIAExt.PELDERIAOrdNbr.StartsWith("MO"))
                    {
                        // Lines are created only when rtnOrderLineId returns 0 for the row's
                        // FOLineSLSS.
                        if (lmCT.rtnOrderLineId(lmOrderPelderia.OrderData.FOLineSLSS) == 0)
                        {
                            scOrderImportInfo lmOrder = new scOrderImportInfo();
                            lmOrder.SEPlant = lmPlants;
                            string lmDesgn = "";
                            // Maps the assembly line to a designation searched for in the assembly
                            // line list; any assembly line not listed here leaves it empty, and
                            // the row gets no backorder.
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
                                // For FAB the two work-center tests run in order, so a work center
                                // containing both 221PKKIT and 221ASSEM ends as 221CT; one
                                // containing neither leaves the designation empty.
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
                                // Takes the first line, in lmAsslines order, whose abbreviation
                                // contains the designation as a substring, so overlapping
                                // abbreviations resolve by list order.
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

                            // When no line matches, the row is skipped without a message.
                            if (lmLineFound)
                            {
                                lmOrder.OrderFO = lmOrderPelderia.OrderData.OrderFO;
                                lmOrder.OrderLineNum = lmOrderPelderia.OrderData.OrderLineNum;
                                lmOrder.OrderLineSL = lmOrderPelderia.OrderData.OrderLineSL;
                                lmOrder.OrderLineSS = lmOrderPelderia.OrderData.OrderLineSS;
                                // Column 4 supplies both the ship date and the target date; column
                                // 5 gives the original ship date and column 6 the NB4 date.
                                lmOrder.OrderLineShipDt = Conversions.ToDate(sLine[4].Trim());
                                lmOrder.OrderLineTargetDt = Conversions.ToDate(sLine[4].Trim());
                                lmOrder.OrderPurchaser = lmOrderPelderia.OrderData.OrderJobName;
                                lmOrder.OrderLineNB4Dt = Conversions.ToDate(sLine[6].Trim());
                                lmOrder.OrderLineOrgShipDt = Conversions.ToDate(sLine[5].Trim());
                                lmOrder.OrderLineQty = Conversions.ToInteger(sLine[2].Trim());
                                // Each created order gets its own clsBackorders for the matched
                                // line; the insert happens at once, before any extension row for
                                // this record is written in the second pass.
                                clsBackorders lmBackorders = new clsBackorders(lmPlantLevel, lmOrder.AssemblyLine);
                                lmBackorders.InsertBackOrderLines(lmOrder);
                                scUpdProgress UpdData = new scUpdProgress(emUpdateProgType.ResultStatus, lmOrderPelderia.OrderData.FactoryOrderOE + " was created in VMS\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData)); }
                            }
                        }
                    }
                }
            }


            // The second pass walks every kept row in file order.
            var Q = from s in lmPELDERIAData
                    select s;
            // FilterRecs keeps the first record seen for each order number; duplicates are still
            // sent to UpdatePELDERIALinesDueDate, but only the key matters later, when stored rows
            // missing from it are closed.
            Dictionary<string, scOrderPelderia> FilterRecs = new Dictionary<string, scOrderPelderia>();
            // This context is used only for the close step; UpdatePELDERIALinesDueDate opens and
            // saves through its own context per record, so those saves are already in the database
            // when the close query runs.
            using (SE0085CTEntities1 ce = new SE0085CTEntities1())
            {
                foreach (scOrderPelderia lmRec in Q.ToList())
                {

                    if (!FilterRecs.ContainsKey(lmRec.OrdPELDERIAExt.PELDERIAOrdNbr))
                    {
                        FilterRecs.Add(lmRec.OrdPELDERIAExt.PELDERIAOrdNbr, lmRec);
                    }


                    // Rows due on or after the cutoff date are still in FilterRecs, so they keep
                    // their stored rows from being closed, but their extension data is not
                    // updated.
                    if (DateTime.Compare(lmRec.OrdPELDERIAExt.PELDERIADueDt, Conversions.ToDate("12/31/2039")) < 0)
                    {
                        // The result codes come from UpdatePELDERIALinesDueDate; 0 means a save
                        // that wrote nothing or, when more than one order line matches, no attempt
                        // at all.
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

                            // An unchanged MO row is still queued in the update list, so its
                            // section details are refreshed on every import.
                            case 32765: // No change made
                                if (lmRec.OrdPELDERIAExt.PELDERIAOrdNbr.StartsWith("MO") & (lmRec.OrdPELDERIAExt.PELDERIAAsmblLn == "221" | lmRec.OrdPELDERIAExt.PELDERIAAsmblLn == "221B"))
                                {
                                    lmPELDERIAOrdersUpd.Add(lmRec.OrdPELDERIAExt.PELDERIAOrdNbr);
                                }

                                break;

                            case 32766: // Order not found
                                {
                                    // The not-found message is suppressed for records whose
                                    // OrderLineShipDt, as held in the order data, equals the
                                    // cutoff date.
                                    if (DateTime.Compare(lmRec.OrderData.OrderLineShipDt, Conversions.ToDate("12/31/2039")) != 0)
                                    {
                                        scUpdProgress UpdData2b = new scUpdProgress(emUpdateProgType.ResultStatus, lmRec.OrderData.FactoryOrder + " was not found in VMS\r\n");
                                        if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData2b)); }
                                    }

                                    break;
                                }
                            // 32767 means more than one extension row already carries this order
                            // number.
                            case 32767: // Duplicate orders
                                scUpdProgress UpdData2 = new scUpdProgress(emUpdateProgType.ResultStatus, lmRec.OrderData.FactoryOrder + " has duplicate PELDERIA orders attached in VMS, reference PELDERIA order " + lmRec.OrdPELDERIAExt.PELDERIAOrdNbr + "\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData2)); }
                                break;

                            // Any code not handled above only echoes the factory order as
                            // OrderInfo.
                            default:
                                scUpdProgress UpdData3 = new scUpdProgress(emUpdateProgType.OrderInfo, lmRec.OrderData.FactoryOrderOE + "\r\n");
                                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, UpdData3)); }
                                break;
                        }
                    }
                }

                // Selects stored extension rows that are still open, where the ordered quantity
                // exceeds the completed quantity.
                var CloseLnsQ = from f in ce.OrdPELDERIAExts
                                where f.PELDERIAOrdQty > f.PELDERIACmplQty
                                select f;
                if (CloseLnsQ != null)
                {
                    // Count() runs one query, and the foreach below runs the same query again to
                    // load the rows.
                    if (CloseLnsQ.Count() > 0)
                    {
                        bool lmClosed = false;
                        foreach (OrdPELDERIAExt item in CloseLnsQ)
                        {
                            // Any open stored row whose order number did not appear in this file
                            // is treated as finished, with its completed quantity raised to the
                            // ordered quantity. Example: ordered 5, completed 3 and absent from
                            // the file becomes completed 5.
                            if (!FilterRecs.ContainsKey(item.PELDERIAOrdNbr))
                            {
                                item.PELDERIACmplQty = item.PELDERIAOrdQty;
                                lmClosed = true;
                            }
                        }


                        scUpdProgress retStatus = new scUpdProgress(emUpdateProgType.ResultStatus, "PELDERIA Orders Closed: Update CompQty");
                        // Success is reported when nothing needed closing or when the save wrote
                        // at least one row; the short-circuit || skips SaveChanges when nothing
                        // changed.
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

                // Marks the end of the data update; the section detail refresh below still
                // follows.
                scUpdProgress retStatus1 = new scUpdProgress(emUpdateProgType.ResultStatus, "PELDERIA data import complete:" + Conversions.ToString(DateAndTime.Now) + "\r\n");
                if (ueUpdateProgress != null) { ueUpdateProgress(this, new System.ComponentModel.ProgressChangedEventArgs(10, retStatus1)); }

                // Each queued MO is passed to AddUpdPELDERIADtlByMO once per queued entry, so an
                // order number that appeared on several rows is processed several times.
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

                // Closes the connection explicitly before the context is disposed at the end of
                // the using block.
                ce.Database.Connection.Close();
            }

            srPELDERIAExport.Close();
            return true;
        }

        /// <summary>
        /// Writes one export record to the extension table and returns a status code: 32766 when no
        /// order line matches, 32763 for an inserted row, 32764 for a saved change, 32765 when
        /// nothing changed, 32767 when more than one extension row has the order number, and 0 when
        /// a save wrote nothing or several order lines match.
        /// </summary>
        public int UpdatePELDERIALinesDueDate(scOrderData Q2COrder, scOrdPELDERIAExt PELDERIAOrder)
        {
            int Rtnvalue = 0;
            using (SE0085CTEntities1 ce = new SE0085CTEntities1())
            {
                // Order lines are matched on the order FO together with the line number, SL and SS
                // taken from the parsed order data.
                var ordQ = from o in ce.SEOrders
                           join l in ce.OrderLines on o.OrderId equals l.SEOrder.OrderId
                           where
                               (o.OrderFO == Q2COrder.OrderFO)
                               && (l.OrderLineNum == Q2COrder.OrderLineNum)
                               && (l.OrderLineSL == Q2COrder.OrderLineSL)
                               && (l.OrderLineSS == Q2COrder.OrderLineSS)
                           select l;
                // Each Count() call is a separate query, so when the first test finds rows the
                // second test queries the database again.
                if ((ordQ.Count() == 0))
                {
                    Rtnvalue = 32766;
                }
                else if ((ordQ.Count() == 1))
                {
                    var ordLine = ordQ.First();
                    // The extension row is looked up by order number across the whole table, not
                    // only among rows attached to the matched line.
                    var extQ = from f in ce.OrdPELDERIAExts
                               where string.Equals(f.PELDERIAOrdNbr, PELDERIAOrder.PELDERIAOrdNbr)
                               select f;
                    if ((extQ.Count() == 0))
                    {
                        // Texts are trimmed and cut to fixed maximum lengths with Strings.Left
                        // before storing; for example, an order number of 30 characters keeps its
                        // first 25.
                        OrdPELDERIAExt newExt = new OrdPELDERIAExt();
                        newExt.PELDERIAOrdNbr = Strings.Left(PELDERIAOrder.PELDERIAOrdNbr.Trim(), 25);
                        newExt.PELDERIAAsmblLn = Strings.Left(PELDERIAOrder.PELDERIAAsmblLn.Trim(), 5);
                        newExt.PELDERIACmplQty = PELDERIAOrder.PELDERIACmplQty;
                        newExt.OrdProdLn = Strings.Left(PELDERIAOrder.OrdProdLn.Trim(), 4);
                        newExt.PELDERIAOrdQty = PELDERIAOrder.PELDERIAOrdQty;
                        newExt.PELDERIAPrgrsPnt = PELDERIAOrder.PELDERIAPrgrsPnt;
                        newExt.PELDERIAUnfilledQty = PELDERIAOrder.PELDERIAUnfilledQty;
                        newExt.PELDERIAWorkCtr = Strings.Left(PELDERIAOrder.PELDERIAWorkCtr.Trim(), 10);
                        newExt.OrdCatlgNbr = Strings.Left(PELDERIAOrder.OrdCatlgNbr.Trim(), 34);
                        newExt.OrdCdDesc = Strings.Left(PELDERIAOrder.OrdCdDesc.Trim(), 50);
                        newExt.OrdMfgPartNbr = Strings.Left(PELDERIAOrder.OrdMfgPartNbr.Trim(), 15);
                        // The due date depends on product line, assembly line and the sixth
                        // catalog character; adding or subtracting a TimeSpan on a null DateTime?
                        // yields null, so ?? then falls back to the file due date.
                        DateTime PNDueDt;
                        // The tests use the already trimmed and shortened values stored on newExt.
                        if (newExt.OrdProdLn.Trim() == "258")
                        {
                            if (newExt.PELDERIAAsmblLn.Trim() == "221")
                            {
                                TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                PNDueDt = (ordLine.OrderLineAssyStartDt + ts) ?? PELDERIAOrder.PELDERIADueDt;
                            }
                            else if (newExt.PELDERIAAsmblLn.Trim() == "221B")
                            {
                                // Strings.Mid is one-based, so this reads the sixth character; a
                                // catalog number shorter than six characters yields an empty
                                // string and takes the other branch.
                                if (Strings.Mid(newExt.OrdCatlgNbr, 6, 1) == "R")
                                {
                                    TimeSpan ts = new TimeSpan(3, 0, 0, 0);
                                    PNDueDt = (ordLine.OrderLineTargetDt - ts) ?? PELDERIAOrder.PELDERIADueDt;
                                }
                                else
                                {
                                    TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                    PNDueDt = (ordLine.OrderLineAssyStartDt + ts) ?? PELDERIAOrder.PELDERIADueDt;
                                }
                            }
                            else
                            {
                                PNDueDt = PELDERIAOrder.PELDERIADueDt;
                            }
                        }
                        else if (newExt.OrdProdLn.Trim() == "279")
                        {
                            if (newExt.PELDERIAAsmblLn.Trim() == "221")
                            {
                                TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                PNDueDt = (ordLine.OrderLineAssyStartDt + ts) ?? PELDERIAOrder.PELDERIADueDt;
                            }
                            else if ((newExt.PELDERIAAsmblLn.Trim() == "221B") && (Strings.Mid(newExt.OrdCatlgNbr, 6, 1) == "R"))
                            {
                                TimeSpan ts = new TimeSpan(3, 0, 0, 0);
                                PNDueDt = (ordLine.OrderLineTargetDt - ts) ?? PELDERIAOrder.PELDERIADueDt;
                            }
                            else
                            {
                                PNDueDt = PELDERIAOrder.PELDERIADueDt;
                            }
                        }
                        else
                        {
                            PNDueDt = PELDERIAOrder.PELDERIADueDt;
                        }

                        // Weekend due dates move back to the preceding Friday. Example: an
                        // assembly start on a Thursday plus 2 days is a Saturday, which becomes
                        // the Friday one day earlier.
                        newExt.PELDERIADueDt = PNDueDt.DayOfWeek == DayOfWeek.Saturday ? PNDueDt.AddDays(-1) : PNDueDt.DayOfWeek == DayOfWeek.Sunday ? PNDueDt.AddDays(-2) : PNDueDt;
                        // Adding the row to the line's collection attaches it to that order line;
                        // a SaveChanges that returns 0 is reported as code 0.
                        ordLine.OrdPELDERIAExts.Add(newExt);
                        if (ce.SaveChanges() > 0)
                        {
                            Rtnvalue = 32763;
                        }
                        else
                        {
                            Rtnvalue = 0;
                        }
                    }
                    else if ((extQ.Count() == 1))
                    {
                        bool wasModified = false;
                        var ordExt = extQ.First();
                        // An OrderLineShipped of null counts as not shipped.
                        bool ordShipped = ordLine.OrderLineShipped == true;
                        // The line is reopened only when its factory order equals the export order
                        // number, it is shipped, and its quantity differs from the file's
                        // completed quantity. These changes to ordLine are saved only if a later
                        // field change sets wasModified; otherwise they are discarded when the
                        // context is disposed.
                        bool bOrdDupl = Q2COrder.FactoryOrderOE.Trim() == PELDERIAOrder.PELDERIAOrdNbr.Trim() ? ordShipped : false;
                        if (bOrdDupl)
                        {
                            if (ordLine.OrderLineQty.HasValue && PELDERIAOrder.PELDERIACmplQty != ordLine.OrderLineQty.Value)
                            {
                                ordLine.OrderLineShipped = false;
                                ordLine.OrderLineShippedDt = Conversions.ToDate("01/01/1901");
                            }
                        }

                        // PNDueDt starts as the file due date and is recomputed only when no build
                        // requirement is set on the stored row.
                        DateTime PNDueDt = PELDERIAOrder.PELDERIADueDt;
                        DateTime ordDueDt;
                        bool bldReqFalse = ordExt.OrdBuildReq == false;
                        bool noBldReq = ordExt.OrdBuildReq == null ? true : bldReqFalse;
                        // With OrdBuildReq null or false, the due date is recomputed by the same
                        // rules as the insert path, but from the stored row's product line,
                        // assembly line and catalog number rather than the file's.
                        if (noBldReq == true)
                        {
                            if (ordExt.OrdProdLn.Trim() == "258")
                            {
                                if (ordExt.PELDERIAAsmblLn.Trim() == "221")
                                {
                                    TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                    PNDueDt = (ordLine.OrderLineAssyStartDt + ts) ?? PELDERIAOrder.PELDERIADueDt;
                                }
                                else if (ordExt.PELDERIAAsmblLn.Trim() == "221B")
                                {
                                    if (Strings.Mid(ordExt.OrdCatlgNbr, 6, 1) == "R")
                                    {
                                        TimeSpan ts = new TimeSpan(3, 0, 0, 0);
                                        PNDueDt = (ordLine.OrderLineTargetDt - ts) ?? PELDERIAOrder.PELDERIADueDt;
                                    }
                                    else
                                    {
                                        TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                        PNDueDt = (ordLine.OrderLineAssyStartDt + ts) ?? PELDERIAOrder.PELDERIADueDt;
                                    }
                                }
                                else
                                {
                                    PNDueDt = PELDERIAOrder.PELDERIADueDt;
                                }
                            }
                            else if (ordExt.OrdProdLn.Trim() == "279")
                            {
                                if (ordExt.PELDERIAAsmblLn.Trim() == "221")
                                {
                                    TimeSpan ts = new TimeSpan(2, 0, 0, 0);
                                    PNDueDt = (ordLine.OrderLineAssyStartDt + ts) ?? PELDERIAOrder.PELDERIADueDt;
                                }
                                else if ((ordExt.PELDERIAAsmblLn.Trim() == "221B") && (Strings.Mid(ordExt.OrdCatlgNbr, 6, 1) == "R"))
                                {
                                    TimeSpan ts = new TimeSpan(3, 0, 0, 0);
                                    PNDueDt = (ordLine.OrderLineTargetDt - ts) ?? PELDERIAOrder.PELDERIADueDt;
                                }
                                else
                                {
                                    PNDueDt = PELDERIAOrder.PELDERIADueDt;
                                }
                            }
                            else
                            {
                                PNDueDt = PELDERIAOrder.PELDERIADueDt;
                            }

                            ordDueDt = (PNDueDt).DayOfWeek == DayOfWeek.Saturday ? (PNDueDt).AddDays(-1) : (PNDueDt).DayOfWeek == DayOfWeek.Sunday ? (PNDueDt).AddDays(-2) : (PNDueDt);
                        }
                        else
                        {
                            // When a build requirement is set, the stored due date is kept unless
                            // it is null or on or before the fixed early date; in that case the
                            // file due date is used unchanged, with no weekend shift.
                            DateTime noDt = Conversions.ToDate("1901-01-01");
                            bool noDueDt = ordExt.PELDERIADueDt == null ? true : ordExt.PELDERIADueDt <= noDt;
                            ordDueDt = noDueDt ? PELDERIAOrder.PELDERIADueDt : ordExt.PELDERIADueDt.Value;
                        }

                        // Field comparisons use three-valued bool?: a null stored number makes its
                        // term null, and with & a null combined with false gives false, while null
                        // combined with true stays null; string mismatches force false through the
                        // conditionals.
                        bool? bOrdMatched = ordExt.PELDERIACmplQty.HasValue ? ordExt.PELDERIACmplQty.Value == PELDERIAOrder.PELDERIACmplQty : (bool?)null;
                        bool? overAllMatch = ((ordExt.PELDERIAOrdNbr ?? "") == (PELDERIAOrder.PELDERIAOrdNbr ?? "")) & ((ordExt.PELDERIAAsmblLn ?? "") == (PELDERIAOrder.PELDERIAAsmblLn ?? "")) ? bOrdMatched : false;
                        bool? dateMatch = ordExt.PELDERIADueDt.HasValue ? DateTime.Compare(ordExt.PELDERIADueDt.Value, ordDueDt) == 0 : (bool?)null;
                        bOrdMatched = overAllMatch & dateMatch;
                        bool? sameOrderQty = ordExt.PELDERIAOrdQty.HasValue ? ordExt.PELDERIAOrdQty.Value == PELDERIAOrder.PELDERIAOrdQty : (bool?)null;
                        bOrdMatched = bOrdMatched & sameOrderQty;
                        bool? samePP = ordExt.PELDERIAPrgrsPnt.HasValue ? ordExt.PELDERIAPrgrsPnt.Value == PELDERIAOrder.PELDERIAPrgrsPnt : (bool?)null;
                        bOrdMatched = bOrdMatched & samePP;
                        bool? sameUnfilledQty = ordExt.PELDERIAUnfilledQty.HasValue ? ordExt.PELDERIAUnfilledQty.Value == PELDERIAOrder.PELDERIAUnfilledQty : (bool?)null;
                        bOrdMatched = bOrdMatched & sameUnfilledQty;
                        // LnsMatch ends as true when everything matches and false when any
                        // compared value differs. It is null when no difference is found but some
                        // stored number or due date is null. Only false leads to an update, so a
                        // null result returns 32765 without writing. This first check compares
                        // stored values with untrimmed, uncut file values, so an over-length file
                        // value always reports a difference.
                        bool? LnsMatch = (ordExt.PELDERIAWorkCtr ?? "") == (PELDERIAOrder.PELDERIAWorkCtr ?? "") ? bOrdMatched : false;
                        LnsMatch = (ordExt.OrdCatlgNbr ?? "") == (PELDERIAOrder.OrdCatlgNbr ?? "") ? LnsMatch : false;
                        LnsMatch = (ordExt.OrdCdDesc ?? "") == (PELDERIAOrder.OrdCdDesc ?? "") ? LnsMatch : false;
                        LnsMatch = (ordExt.OrdMfgPartNbr ?? "") == (PELDERIAOrder.OrdMfgPartNbr ?? "") ? LnsMatch : false;
                        LnsMatch = (ordExt.OrdProdLn ?? "") == (PELDERIAOrder.OrdProdLn ?? "") ? LnsMatch : false;
                        if (LnsMatch == false)
                        {
                            // The second check compares against trimmed and shortened file values,
                            // so a difference caused only by length or whitespace does not rewrite
                            // the row; it leaves out the order number, completed quantity,
                            // progress point and code description.
                            bool? sameOrdPELDERIADt = ordExt.PELDERIADueDt.HasValue ? DateTime.Compare(ordExt.PELDERIADueDt.Value, ordDueDt) == 0 : (bool?)null;
                            bool? sameOrdPELDERIALn = (ordExt.PELDERIAAsmblLn ?? "") == Strings.Left(PELDERIAOrder.PELDERIAAsmblLn.Trim(), 5) ? sameOrdPELDERIADt : false;
                            bool? sameOrdPELDERIAUnflld = sameOrdPELDERIALn & (ordExt.PELDERIAUnfilledQty.HasValue ? ordExt.PELDERIAUnfilledQty.Value == PELDERIAOrder.PELDERIAUnfilledQty : (bool?)null);
                            bool? sameOrdPELDERIAPrdLn = (ordExt.OrdProdLn ?? "") == Strings.Left(PELDERIAOrder.OrdProdLn.Trim(), 4) ? sameOrdPELDERIAUnflld : false;
                            bool? sameOrdPELDERIAQt = sameOrdPELDERIAPrdLn & (ordExt.PELDERIAOrdQty.HasValue ? ordExt.PELDERIAOrdQty.Value == PELDERIAOrder.PELDERIAOrdQty : (bool?)null);
                            bool? sameOrdPELDERIAWc = (ordExt.PELDERIAWorkCtr ?? "") == Strings.Left(PELDERIAOrder.PELDERIAWorkCtr.Trim(), 10) ? sameOrdPELDERIAQt : false;
                            bool? sameOrdFAScat = (ordExt.OrdCatlgNbr ?? "") == Strings.Left(PELDERIAOrder.OrdCatlgNbr.Trim(), 34) ? sameOrdPELDERIAWc : false;
                            bool? sameOrdPELDERIAPrtN = (ordExt.OrdMfgPartNbr ?? "") == Strings.Left(PELDERIAOrder.OrdMfgPartNbr.Trim(), 15) ? sameOrdFAScat : false;
                            // On any definite difference, the descriptive fields, quantities and
                            // due date are overwritten; the order number itself is never changed
                            // here.
                            if (sameOrdPELDERIAPrtN == false)
                            {
                                ordExt.PELDERIAAsmblLn = Strings.Left(PELDERIAOrder.PELDERIAAsmblLn.Trim(), 5);
                                ordExt.PELDERIADueDt = ordDueDt;
                                ordExt.PELDERIAUnfilledQty = PELDERIAOrder.PELDERIAUnfilledQty;
                                ordExt.OrdProdLn = Strings.Left(PELDERIAOrder.OrdProdLn.Trim(), 4);
                                ordExt.PELDERIAOrdQty = PELDERIAOrder.PELDERIAOrdQty;
                                ordExt.PELDERIAWorkCtr = Strings.Left(PELDERIAOrder.PELDERIAWorkCtr.Trim(), 10);
                                ordExt.OrdCatlgNbr = Strings.Left(PELDERIAOrder.OrdCatlgNbr.Trim(), 34);
                                ordExt.OrdMfgPartNbr = Strings.Left(PELDERIAOrder.OrdMfgPartNbr.Trim(), 15);
                                wasModified = true;
                            }

                            // Completed quantity and progress point only move upward; a lower
                            // value in the file is ignored, and a null stored value is left as is
                            // because a lifted comparison with null is false.
                            if (PELDERIAOrder.PELDERIACmplQty > ordExt.PELDERIACmplQty)
                            {
                                ordExt.PELDERIACmplQty = PELDERIAOrder.PELDERIACmplQty;
                                wasModified = true;
                            }

                            // OrdCdDesc changes only together with a higher progress point.
                            if (PELDERIAOrder.PELDERIAPrgrsPnt > ordExt.PELDERIAPrgrsPnt)
                            {
                                ordExt.PELDERIAPrgrsPnt = PELDERIAOrder.PELDERIAPrgrsPnt;
                                ordExt.OrdCdDesc = Strings.Left(PELDERIAOrder.OrdCdDesc.Trim(), 50);
                                wasModified = true;
                            }

                            // An empty stored catalog number is filled from the file even when the
                            // rewrite above was skipped.
                            if (ordExt.OrdCatlgNbr.Length == 0)
                            {
                                ordExt.OrdCatlgNbr = Strings.Left(PELDERIAOrder.OrdCatlgNbr.Trim(), 34);
                                wasModified = true;
                            }

                            // No change means code 32765 without calling SaveChanges; a save that
                            // reports zero rows gives 0.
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
                        // More than one extension row carries the same order number, so nothing is
                        // changed.
                        Rtnvalue = 32767;
                    }
                }

                ce.Database.Connection.Close();
            }

            // Rtnvalue is still 0 when more than one order line matched, since no branch handles
            // that count.
            return Rtnvalue;
        }
    }
}
