/*
 * Loads open fabrication orders and nest notes from the SQL Server database whose connection
 * string is stored under "DatabaseConnections" in the application configuration. Each public
 * method opens the instance's one connection and fills a DataSet through a SqlDataAdapter. It then
 * walks the result columns by name to copy each row's values into its result, and closes the
 * connection. LoadPELDERIANestNotes returns nest notes keyed by shortened nest id. ImportFASFAB
 * builds one FabOpenOrder per row, taking its SQL from one of the two private query methods
 * according to its flag. Both methods open and close the same connection field, so calls on one
 * instance must not overlap, since opening an already open SqlConnection throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq;
using Microsoft.VisualBasic;
using T2DS_FIT;


namespace PELSALOR.WELMELOR
{
    /// <summary>
    /// Each instance holds one connection that is opened at the start and closed at the end of
    /// every public method call.
    /// </summary>
    class DatabaseConnections
    {
        /// <summary>
        /// Read once, when the type is first used, and shared by every instance.
        /// </summary>
        private static string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DatabaseConnections"].ConnectionString;
        /// <summary>
        /// Created unopened with each instance; the public methods open and close it on each call.
        /// </summary>
        private SqlConnection sqlConnection = new SqlConnection(ConnectionString);

        /// <summary>
        /// Reads nest ids and notes for manufacturing location '085' with a due date after the end
        /// of 2014. It returns a dictionary from the first 10 characters of each trimmed id to the
        /// first 25 characters of its trimmed note. When no rows match, the dictionary is empty.
        /// </summary>
        public Dictionary<string, string> LoadPELDERIANestNotes()
        {
            Dictionary<string, string> returnDictionary = new Dictionary<string, string>();
            SqlCommand PELDERIANestSelectSQLCmd = new SqlCommand();
            PELDERIANestSelectSQLCmd.Connection = sqlConnection;
            sqlConnection.Open();
            // If the connection did not reach the Open state, the query is skipped and an empty
            // dictionary is returned.
            if (sqlConnection.State == System.Data.ConnectionState.Open)
            {
                SqlDataAdapter PELDERIANestAdapter = new SqlDataAdapter(PELDERIANestSelectSQLCmd);
                // SelectCommand is the same object as PELDERIANestSelectSQLCmd, so the timeout set here
                // (2000 seconds) still holds after the reassignment below.
                PELDERIANestAdapter.SelectCommand.CommandTimeout = 2000;
                // The timeout set above stays in effect because the adapter's SelectCommand is
                // this same command object.
                PELDERIANestSelectSQLCmd.CommandText = "Select fasnest.nest_id, fasnest.nest_notes from fasnest Where fasnest.pelderia_due_dt > convert(datetime,'12/31/2014') and fasnest.mfg_loc = '085'";
                DataSet PELDERIANestData = new DataSet("PELDERIANestData");
                // Assigns the same command object the adapter was built with, so neither the
                // command text nor the timeout changes.
                PELDERIANestAdapter.SelectCommand = PELDERIANestSelectSQLCmd;
                // The connection is already open, so Fill leaves it open; the single result set
                // lands in Tables[0].
                PELDERIANestAdapter.Fill(PELDERIANestData);
                //get columns 
                short columnCounter = 0;
                // Column names are captured once in result order so that each row can be read by
                // position while matching on name.
                List<string> listOfColumns = new List<string>();
                foreach (DataColumn column in PELDERIANestData.Tables[0].Columns)
                {
                    listOfColumns.Add(column.ColumnName);
                    columnCounter += 1;
                }


                //Loop through results and location importing FAB records 
                foreach (DataRow row in PELDERIANestData.Tables[0].Rows)
                {

                    //Setup variables
                    string fasnest_nest_id = "";
                    string fasnest_nest_notes = "";

                    // Reset for every row so that it tracks the position of the column name being
                    // checked in listOfColumns.
                    columnCounter = 0;
                    foreach (string item in listOfColumns)
                    {
                        if (item != null)
                        {
                            switch (item)
                            {
                                case "nest_id":
                                    {
                                        // Convert.ToString turns a database NULL into an empty
                                        // string, so a NULL id becomes the key "".
                                        fasnest_nest_id = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "nest_notes":
                                    {
                                        fasnest_nest_notes = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                            }
                        }
                        columnCounter += 1;
                    }

                    // Strings.Left returns the whole string when it is shorter than the limit.
                    // Trimming again removes spaces exposed by the cut: "NEST 12345 X" becomes
                    // "NEST 12345".
                    String fasnest_nest_id_left10 = Strings.Left(fasnest_nest_id, 10).Trim();
                    String fasnest_nest_notes_left25 = Strings.Left(fasnest_nest_notes, 25).Trim();

                    // When ids share their first 10 characters, only the first row's note is kept
                    // and later rows are dropped without notice.
                    if (!returnDictionary.ContainsKey(fasnest_nest_id_left10))
                    {
                        returnDictionary.Add(fasnest_nest_id_left10, fasnest_nest_notes_left25);
                    }
                }

                PELDERIANestAdapter = null;
                PELDERIANestData = null;
                PELDERIANestSelectSQLCmd = null;
            }

            // Closing here lets the next call on this instance open the connection again.
            sqlConnection.Close();
            return returnDictionary;
        }

        /// <summary>
        /// With the default false, it uses a join query that returns matching fb and kb columns for
        /// each order. With true, it uses a query over the fb table alone and fills in the kb
        /// fields from fb values. Every row becomes one FabOpenOrder, kept in result order. The
        /// only de-duplication is the SQL distinct.
        /// </summary>
        public  List<FabOpenOrder> ImportFASFAB(bool fbOrdersOnly = false)
        {
            List<FabOpenOrder> returnList = new List<FabOpenOrder>();
            SqlCommand FASFABSelectSQLCmd = new SqlCommand();
            FASFABSelectSQLCmd.Connection = sqlConnection;
            sqlConnection.Open();
            if (sqlConnection.State == System.Data.ConnectionState.Open)
            {
                SqlDataAdapter FASFABAdapter = new SqlDataAdapter(FASFABSelectSQLCmd);
                FASFABAdapter.SelectCommand.CommandTimeout = 2000;
                String FASFABOpenOrdersSql = "";
                // Picks the SQL text; the two queries return different column sets, and the switch
                // below copies whichever columns are present.
                if (fbOrdersOnly)
                {
                    FASFABOpenOrdersSql = FASFABfbOpenOrdersQuery();
                }
                else
                {
                    FASFABOpenOrdersSql = FASFABOpenOrdersQuery();
                }
                
                FASFABSelectSQLCmd.CommandText = FASFABOpenOrdersSql;
                DataSet FASFABOpenOrdersData = new DataSet("FASFABData");
                FASFABAdapter.SelectCommand = FASFABSelectSQLCmd;
                FASFABAdapter.Fill(FASFABOpenOrdersData);
                //get columns 
                short columnCounter = 0;
                List<string> listOfColumns = new List<string>();
                // The column counter is reset per row below, so this count is not used afterwards.
                foreach (DataColumn column in FASFABOpenOrdersData.Tables[0].Columns)
                {
                    listOfColumns.Add(column.ColumnName);
                    columnCounter += 1;
                }


                //Loop through results and location importing FAB records 
                foreach (DataRow row in FASFABOpenOrdersData.Tables[0].Rows)
                {

                    //Setup variables
                    FabOpenOrder pelderiaFab = new FabOpenOrder();
                    String fasfab_ln_nbr = "";
                    String fasfab_sub_ln_itm_id = "";
                    String fasfab_shpschd_id = "";
                    
                    // Index into ItemArray that follows the position of each column name in
                    // listOfColumns.
                    columnCounter = 0;
                    foreach (string item in listOfColumns)
                    {
                        if (item != null)
                        {
                            switch (item)
                            {
                                case "catlg_nbr":
                                    {
                                        pelderiaFab.fb_catlg_nbr= Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "cmpl_dt":
                                    {
                                        // Convert.ToDateTime and Convert.ToInt32 throw
                                        // InvalidCastException on a database NULL, which ends the
                                        // whole import; string columns instead become "".
                                        pelderiaFab.fb_cmpl_dt = Convert.ToDateTime(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                case "cmpl_qty":
                                    {
                                        pelderiaFab.fb_cmpl_qty = Convert.ToInt32(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                case "grp":
                                    {
                                        pelderiaFab.fb_grp= Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "mfg_loc":
                                    {
                                        pelderiaFab.fb_mfg_loc = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "mfg_part_nbr":
                                    {
                                        pelderiaFab.fb_mfg_part_nbr = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "nest_id":
                                    {
                                        pelderiaFab.fb_nest_id = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "oper_id":
                                    {
                                        pelderiaFab.fb_oper_id= Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "ord_qty":
                                    {
                                        pelderiaFab.fb_ord_qty = Convert.ToInt32(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                case "q2c_nbr":
                                    {
                                        pelderiaFab.fb_q2c_nbr= Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "seq_nbr":
                                    {
                                        pelderiaFab.fb_seq_nbr = Convert.ToInt32(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                case "status_cd":
                                    {
                                        pelderiaFab.fb_status_cd = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "workctr":
                                    {
                                        pelderiaFab.fb_workctr = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "amaps_ord_nbr":
                                    {
                                        pelderiaFab.kb_amaps_ord_nbr= Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "ek_asmbly_ln":
                                    {
                                        pelderiaFab.kb_ek_asmbly_ln= Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "expdt_by":
                                    {
                                        pelderiaFab.kb_expdt_by = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "expdt_dt":
                                    {
                                        pelderiaFab.kb_expdt_dt = Convert.ToDateTime(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                case "expdt_ind":
                                    {
                                        pelderiaFab.kb_expdt_ind = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "pelderia_due_dt":
                                    {
                                        pelderiaFab.kb_pelderia_due_dt = Convert.ToDateTime(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                // The join query selects mfg_part_nbr, ord_qty and status_cd from
                                // both tables. Fill renames the second copy of each by appending
                                // 1, so these cases receive the kb values.
                                case "mfg_part_nbr1":
                                    {
                                        pelderiaFab.kb_mfg_part_nbr = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "ord_dt":
                                    {
                                        pelderiaFab.kb_ord_dt = Convert.ToDateTime(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                case "ord_nbr":
                                    {
                                        pelderiaFab.kb_ord_nbr= Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "ord_qty1":
                                    {
                                        pelderiaFab.kb_ord_qty = Convert.ToInt32(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                case "orig_due_dt":
                                    {
                                        pelderiaFab.kb_orig_due_dt = Convert.ToDateTime(row.ItemArray[columnCounter]);
                                        break;
                                    }
                                case "prod_ln":
                                    {
                                        pelderiaFab.kb_prod_ln = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "status_cd1":
                                    {
                                        pelderiaFab.kb_status_cd = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "user_define_1":
                                    {
                                        pelderiaFab.kb_user_define_1 = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "user_define_2":
                                    {
                                        pelderiaFab.kb_user_define_2 = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "user_note":
                                    {
                                        pelderiaFab.kb_user_note = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                // These three columns appear only in the fb-only query and are
                                // used just to build the parent reference below.
                                case "ln_nbr":
                                    {
                                        fasfab_ln_nbr = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "sub_ln_itm_id":
                                    {
                                        fasfab_sub_ln_itm_id = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                                case "shpschd_id":
                                    {
                                        fasfab_shpschd_id = Convert.ToString(row.ItemArray[columnCounter]).Trim();
                                        break;
                                    }
                            }
                        }
                        columnCounter += 1;
                    }

                    // The block below runs only for the fb-only query, whose rows carry no kb
                    // columns.
                    if (fbOrdersOnly) //Logic for FY16 Scheduled Fab Support
                    {
                        // The fb-only query already excludes q2c numbers starting with MO, KB or
                        // SP, so this test repeats that filter in code.
                        if (!pelderiaFab.fb_q2c_nbr.StartsWith("KB") && !pelderiaFab.fb_q2c_nbr.StartsWith("SP") && !pelderiaFab.fb_q2c_nbr.StartsWith("MO"))
                        {
                            if (pelderiaFab.fb_q2c_nbr != null) //parts orders from FASFB.
                            {
                                // Left-pads the line number to three digits: "7" becomes "007" and
                                // "12" becomes "012". Longer or empty values are left as they are.
                                if (fasfab_ln_nbr.Length == 1)
                                {
                                    fasfab_ln_nbr = "00" + fasfab_ln_nbr;
                                }else if (fasfab_ln_nbr.Length == 2)
                                {
                                    fasfab_ln_nbr = "0" + fasfab_ln_nbr;
                                }
                                // Concatenates with no separators. For example, q2c "Q123", line
                                // "007", sub-line "A" and schedule "1" give "Parent: Q123007A1".
                                String parentReference = "Parent: " + pelderiaFab.fb_q2c_nbr + fasfab_ln_nbr + fasfab_sub_ln_itm_id + fasfab_shpschd_id;

                                pelderiaFab.kb_user_define_2 = parentReference;

                                // The kb fields are filled from fb values and blanks only when no
                                // kb order number has been set on the object.
                                if (pelderiaFab.kb_amaps_ord_nbr == null)
                                {
                                    // Both the amaps and the order number fields take the q2c
                                    // number cut to 25 characters.
                                    pelderiaFab.kb_amaps_ord_nbr = Strings.Left(pelderiaFab.fb_q2c_nbr, 25).Trim();
                                    pelderiaFab.kb_ek_asmbly_ln = "FAB";
                                    pelderiaFab.kb_expdt_by = " ";
                                    // Day and month are both 01, so the parse gives 1 January 1901
                                    // under either day or month order. This is the same date the
                                    // join query matches in its cmpl_dt filter.
                                    pelderiaFab.kb_expdt_dt = Convert.ToDateTime("01/01/1901");
                                    pelderiaFab.kb_expdt_ind = " ";
                                    // The part number is cut to 15 characters; the order quantity
                                    // is copied as is.
                                    pelderiaFab.kb_mfg_part_nbr = Strings.Left(pelderiaFab.fb_mfg_part_nbr, 15).Trim();
                                    pelderiaFab.kb_ord_nbr = Strings.Left(pelderiaFab.fb_q2c_nbr, 25).Trim();
                                    pelderiaFab.kb_ord_qty = pelderiaFab.fb_ord_qty;
                                    pelderiaFab.kb_prod_ln = " ";
                                    pelderiaFab.kb_status_cd = " ";
                                    pelderiaFab.kb_user_define_1 = " ";
                                    pelderiaFab.kb_user_note = " ";
                                }
                            }
                        }
                    } 
                    // Every row is added, whether or not the fb-only block changed it.
                    returnList.Add(pelderiaFab);
                }

                FASFABAdapter = null;
                FASFABOpenOrdersData = null;
                FASFABSelectSQLCmd = null;
            }

            sqlConnection.Close();

            return returnList;
        }

        /// <summary>
        /// Returns fb rows at location '085' with status I, A or Q, in the listed groups, excluding
        /// MO, KB and SP q2c numbers. It also selects the line, sub-line and schedule ids used for
        /// the parent reference.
        /// </summary>
        private String FASFABfbOpenOrdersQuery()
        {
            return "select distinct fb.catlg_nbr, fb.cmpl_dt, fb.cmpl_qty, fb.grp, fb.mfg_loc, fb.mfg_part_nbr, fb.nest_id, fb.oper_id, fb.ord_qty, fb.q2c_nbr, fb.seq_nbr, fb.status_cd, fb.workctr, fb.ln_nbr, fb.sub_ln_itm_id, fb.shpschd_id "
                                + "from dbfas.dbo.fasfbord as fb "
                                + "where fb.mfg_loc = '085' and (fb.status_cd = 'I' or fb.status_cd = 'A' or fb.status_cd = 'Q') and not ((fb.q2c_nbr  like 'MO%') or (fb.q2c_nbr  like 'KB%') or (fb.q2c_nbr  like 'SP%')) and "
                                + " (fb.grp = '101' or fb.grp = '102' or fb.grp = '114' or fb.grp = '115' or fb.grp = '118' or fb.grp = '119' or fb.grp = '158')";
        }

        /// <summary>
        /// Joins each fb row to the kb order whose ord_nbr equals its q2c_nbr at the same location.
        /// It keeps location '085' rows whose group compares below '221' and whose cmpl_dt is 1
        /// January 1901, and drops rows with status D or X in either table.
        /// </summary>
        private String FASFABOpenOrdersQuery()
        {
            return "select distinct fb.catlg_nbr, fb.cmpl_dt, fb.cmpl_qty, fb.grp, fb.mfg_loc, fb.mfg_part_nbr, fb.nest_id, fb.oper_id, fb.ord_qty, fb.q2c_nbr, fb.seq_nbr, fb.status_cd, fb.workctr, kb.amaps_ord_nbr, kb.ek_asmbly_ln, kb.expdt_by, kb.expdt_dt, kb.expdt_ind, kb.pelderia_due_dt, kb.mfg_part_nbr, kb.ord_dt, kb.ord_nbr, kb.ord_qty, kb.orig_due_dt, kb.prod_ln, kb.status_cd, kb.user_define_1, kb.user_define_2, kb.user_note "
                                + "from dbfas.dbo.fasfbord as fb join dbfas.dbo.faskbord as kb on fb.mfg_loc = kb.mfg_loc and fb.q2c_nbr = kb.ord_nbr "
                                + "where fb.mfg_loc = '085' and fb.grp < '221' and fb.cmpl_dt = convert(datetime,'01/01/1901') and fb.status_cd <> 'D' and fb.status_cd <> 'X' and kb.status_cd <> 'D' and kb.status_cd <> 'X' ";
        }
    }
}
