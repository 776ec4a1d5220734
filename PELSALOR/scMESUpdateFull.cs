/*
 * Carries one update record for a factory order section and its routing step as plain settable
 * fields, with a group of properties that parse and rebuild the order number. The four string
 * parts _hd_q2c_nbr, _od_ln_dsply_seq_nbr, _hd_sub_ln_itm_id and _hd_orig_shpschd_id are shared
 * state: the FactoryOrder, FactoryOrderOE and FOLineSLSS setters each split an input string into
 * them, the FactoryOrder and FactoryOrderOE getters join them with dashes, and FOLineSLSS and
 * ToString join them with no separator. FOFormatValid checks that undashed form. Whichever setter
 * runs last decides the parts, and a setter that rejects its input leaves the previous parts in
 * place.
 */
using System;
using Microsoft.VisualBasic;

namespace PELSALOR
{
    public class scMESUpdateFull
    {
        int _PlantId;
        int _AssemLineId;
        //objects_ids
        int _OrderId;
        int _OrderLineId;
        int _OrdSectsId;
        int _RoutingId;

        //records_current_wrkctr
        string _OrdSectsCurrWorkCtr;
        string _RoutingNextWorkCtr;

        bool _RoutingProcessed;

        string _hd_eto_ln;
        /// <summary>
        /// Together with _od_ln_dsply_seq_nbr, _hd_sub_ln_itm_id and _hd_orig_shpschd_id this forms
        /// the order key; the parsers fill them with 8, 3, 2 and 2 characters, 15 in all.
        /// </summary>
        string _hd_q2c_nbr;        
        string _od_ln_dsply_seq_nbr;
        string _hd_sub_ln_itm_id;
        string _hd_orig_shpschd_id;
        int _hd_shp_splt;
        int _hd_sect_id;
        string _hd_prdn_ord_nbr;

        // dt_routing
        string _dt_eto_workctr;
        int _run_tm_tot;
        /// <summary>
        /// Every DateTime field here starts at 01/01/1900 from the constructor, not at
        /// DateTime.MinValue.
        /// </summary>
        DateTime _hd_disp_dt;
        DateTime _due_st;
        DateTime _due_fn;
        DateTime _act_st;
        DateTime _act_fn;
        // fm_orderlines:
        DateTime _od_curr_prom_dt;
        DateTime _od_trgt_dt;
        // additional dt_routing
        string _dt_prdn_dtl_status_cd;
        DateTime _dt_update_dt;

        public int PlantId
        {
            get { return _PlantId; }
            set { _PlantId = value; }
        }

        public int AssemblyLineId
        {
            get { return _AssemLineId; }
            set { _AssemLineId = value; }
        }

        public int OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        public int OrderLineId
        {
            get { return _OrderLineId; }
            set { _OrderLineId = value; }
        }

        public int OrdSectsId
        {
            get { return _OrdSectsId; }
            set { _OrdSectsId = value; }
        }

        public int RoutingId
        {
            get { return _RoutingId; }
            set { _RoutingId = value; }
        }

        public string OrdSectsCurrWorkCtr
        {
            get { return _OrdSectsCurrWorkCtr; }
            set { _OrdSectsCurrWorkCtr = value; }
        }

        public string RoutingNextWorkCtr
        {
            get { return _RoutingNextWorkCtr; }
            set { _RoutingNextWorkCtr = value; }
        }

        public bool RoutingProcessed
        {
            get { return _RoutingProcessed; }
            set { _RoutingProcessed = value; }
        }

        public string hd_eto_ln
        {
            get { return _hd_eto_ln; }
            set { _hd_eto_ln = value; }
        }

        public string hd_q2c_nbr
        {
            get { return _hd_q2c_nbr; }
            set { _hd_q2c_nbr = value; }
        }

        public string od_ln_dsply_seq_nbr
        {
            get { return _od_ln_dsply_seq_nbr; }
            set { _od_ln_dsply_seq_nbr = value; }
        }

        public string hd_sub_ln_itm_id
        {
            get { return _hd_sub_ln_itm_id; }
            set { _hd_sub_ln_itm_id = value; }
        }

        public string hd_orig_shpschd_id
        {
            get { return _hd_orig_shpschd_id; }
            set { _hd_orig_shpschd_id = value; }
        }

        public int hd_shp_splt
        {
            get { return _hd_shp_splt; }
            set { _hd_shp_splt = value; }
        }

        public int hd_sect_id
        {
            get { return _hd_sect_id; }
            set { _hd_sect_id = value; }
        }

        public string hd_prdn_ord_nbr
        {
            get { return _hd_prdn_ord_nbr; }
            set { _hd_prdn_ord_nbr = value; }
        }

        public DateTime hd_disp_dt
        {
            get { return _hd_disp_dt; }
            set { _hd_disp_dt = value; }
        }

        // dt_routing
        public string dt_eto_workctr
        {
            get { return _dt_eto_workctr; }
            set { _dt_eto_workctr = value; }
        }

        public int run_tm_tot
        {
            get { return _run_tm_tot; }
            set { _run_tm_tot = value; }
        }

        public DateTime due_st
        {
            get { return _due_st; }
            set { _due_st = value; }
        }

        public DateTime due_fn
        {
            get { return _due_fn; }
            set { _due_fn = value; }
        }

        public DateTime act_st
        {
            get { return _act_st; }
            set { _act_st = value; }
        }

        public DateTime act_fn
        {
            get { return _act_fn; }
            set { _act_fn = value; }
        }
        // fm_orderlines:
        public DateTime od_curr_prom_dt
        {
            get { return _od_curr_prom_dt; }
            set { _od_curr_prom_dt = value; }
        }

        public DateTime od_trgt_dt
        {
            get { return _od_trgt_dt; }
            set { _od_trgt_dt = value; }
        }
        // additional dt_routing
        public string dt_prdn_dtl_status_cd
        {
            get { return _dt_prdn_dtl_status_cd; }
            set { _dt_prdn_dtl_status_cd = value; }
        }

        public DateTime dt_update_dt
        {
            get { return _dt_update_dt; }
            set { _dt_update_dt = value; }
        }

        //--parsed FO & OE numbers-----
        public string FactoryOrder
        {
            get
            {
                // A dashed number is built only when the four parts have exactly 8, 3, 2 and 2
                // characters; a fresh object has empty first parts, so it returns an empty string
                // until a setter fills them. Example: 12345678, 001, 00 and 01 give
                // 12345678-001-00-01.
                if (_hd_q2c_nbr.Length == 8 && _od_ln_dsply_seq_nbr.Length == 3 && _hd_sub_ln_itm_id.Length == 2 && _hd_orig_shpschd_id.Length == 2)
                {
                    try
                    {
                        return Strings.Trim(_hd_q2c_nbr) + "-" + Strings.Trim(_od_ln_dsply_seq_nbr) + "-" + Strings.Trim(_hd_sub_ln_itm_id) + "-" + Strings.Trim(_hd_orig_shpschd_id);
                    }
                    catch
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            set
            {
                // After trimming, only a 15-character string is split; any other length is ignored
                // and the four parts keep their earlier values, nothing is cleared. Example:
                // 123456780010001 becomes 12345678, 001, 00 and 01.
                string TmpString = value.Trim();
                if (TmpString.Length == 15)
                {
                    try
                    {
                        // Fixed offsets 0, 8, 11 and 13 follow the 8-3-2-2 layout with no
                        // separators, the same split the FOLineSLSS setter uses.
                        string tmpQ2CNbr = TmpString.Substring(0, 8);
                        string tmpOLNNbr = TmpString.Substring(8, 3);
                        string tmpSubNbr = TmpString.Substring(11, 2);
                        string tmpSectNbr = TmpString.Substring(13, 2);

                        // save each unique value in class properties
                        _hd_q2c_nbr = tmpQ2CNbr;
                        _od_ln_dsply_seq_nbr = tmpOLNNbr;
                        _hd_sub_ln_itm_id = tmpSubNbr;
                        _hd_orig_shpschd_id = tmpSectNbr;
                    }
                    catch
                    {
                        // reset
                        _hd_q2c_nbr = "";
                        _od_ln_dsply_seq_nbr = "";
                        _hd_sub_ln_itm_id = "";
                        _hd_orig_shpschd_id = "";
                    }
                }
            }
            
        }
        //OE numers
        public string FactoryOrderOE
        {
            get
            {
                // Returns the same dashed form as the FactoryOrder getter under the same length
                // check, so both getters agree whichever setter filled the parts.
                if (_hd_q2c_nbr.Length == 8 && _od_ln_dsply_seq_nbr.Length == 3 && _hd_sub_ln_itm_id.Length == 2 && _hd_orig_shpschd_id.Length == 2)
                {
                    try
                    {
                        return Strings.Trim(_hd_q2c_nbr) + "-" + Strings.Trim(_od_ln_dsply_seq_nbr) + "-" + Strings.Trim(_hd_sub_ln_itm_id) + "-" + Strings.Trim(_hd_orig_shpschd_id);
                    }
                    catch
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }

            set
            {
                string Tmpstring;
                // check if english FO number with prefix
                if (value.Trim().StartsWith("085-"))
                {
                    Tmpstring = value.Trim().Remove(0, 4);
                }
                else
                {
                    Tmpstring = value.Trim();
                }

                char[] Tmpchar = Tmpstring.ToCharArray();
                // The dashed form needs at least 18 characters with dashes at positions 8, 12 and
                // 15 counting from zero; anything past position 17 is dropped, and input that
                // fails either test leaves the parts unchanged.
                if (Tmpchar.Length >= 18)
                {
                    if (Convert.ToString(Tmpchar[8]) == "-" && Convert.ToString(Tmpchar[12]) == "-" && Convert.ToString(Tmpchar[15]) == "-")
                    {
                        try
                        {
                            // Offsets 0, 9, 13 and 16 step over each dash, so 12345678-001-00-01
                            // yields 12345678, 001, 00 and 01.
                            string tmpQ2CNbr = Tmpstring.Substring(0, 8);
                            string tmpOLNNbr = Tmpstring.Substring(9, 3);
                            string tmpSubNbr = Tmpstring.Substring(13, 2);
                            string tmpSectNbr = Tmpstring.Substring(16, 2);

                            // save each unique value in class properties
                            _hd_q2c_nbr = tmpQ2CNbr;
                            _od_ln_dsply_seq_nbr = tmpOLNNbr;
                            _hd_sub_ln_itm_id = tmpSubNbr;
                            _hd_orig_shpschd_id = tmpSectNbr;
                        }
                        catch
                        {
                            // reset
                            _hd_q2c_nbr = "";
                            _od_ln_dsply_seq_nbr = "";
                            _hd_sub_ln_itm_id = "";
                            _hd_orig_shpschd_id = "";
                        }
                    }
                }
            }
        }
        //Unique FO-LINE-SLSS
        public string FOLineSLSS
        {
            // Joins the parts with no length check, so a fresh object returns 0001 from its
            // default 00 and 01 parts.
            get { return (_hd_q2c_nbr + _od_ln_dsply_seq_nbr + _hd_sub_ln_itm_id + _hd_orig_shpschd_id); }
            set
            {
                // Parses exactly like the FactoryOrder setter: only a trimmed 15-character value
                // is split at 0, 8, 11 and 13, and other lengths change nothing.
                string TmpString = value.Trim();
                if (TmpString.Length == 15)
                {
                    try
                    {
                        string tmpQ2CNbr = TmpString.Substring(0, 8);
                        string tmpOLNNbr = TmpString.Substring(8, 3);
                        string tmpSubNbr = TmpString.Substring(11, 2);
                        string tmpSectNbr = TmpString.Substring(13, 2);

                        // save each unique value in class properties
                        _hd_q2c_nbr = tmpQ2CNbr;
                        _od_ln_dsply_seq_nbr = tmpOLNNbr;
                        _hd_sub_ln_itm_id = tmpSubNbr;
                        _hd_orig_shpschd_id = tmpSectNbr;
                    }
                    catch
                    {
                        // reset
                        _hd_q2c_nbr = "";
                        _od_ln_dsply_seq_nbr = "";
                        _hd_sub_ln_itm_id = "";
                        _hd_orig_shpschd_id = "";
                    }
                }
            }
        }

        /// <summary>
        /// Checks the undashed 15-character key: characters 9 to 11 counted from one, which are the
        /// whole _od_ln_dsply_seq_nbr part, may be ASCII digits or letters, and every other
        /// character must be an ASCII digit. Example: 12345678A010001 passes, 1234567X0010001 fails
        /// at character 8, and a fresh object fails because its key 0001 has four characters.
        /// </summary>
        public bool FOFormatValid
        {
            get
            {
                try
                {
                    int FOCharValidCount = 0;

                    if (FOLineSLSS.Length == 15)
                    {
                        //Convert each character of the FO number to ASCII, and test for illegal characters
                        foreach (char FOChar in FOLineSLSS.ToCharArray())
                        {
                            // The counter is raised before the test, so it holds the one-based
                            // position of the current character.
                            FOCharValidCount += 1;

                            //oe and shipset from pelderia/qi sometimes contain characters per eto system, but mes does not fromat correctly
                            //skip these characters, number 9, 10, and 11 in fo string
                            if (FOCharValidCount >= 9 && FOCharValidCount <= 11)
                            {
                                // Accepts codes 48 to 57, 65 to 90 and 97 to 122, the ASCII
                                // digits, upper-case and lower-case letters; the first character
                                // outside them returns false at once.
                                if ((48 <= Strings.Asc(FOChar) && Strings.Asc(FOChar) <= 57) |
                                   (65 <= Strings.Asc(FOChar) && Strings.Asc(FOChar) <= 90) |
                                   (97 <= Strings.Asc(FOChar) && Strings.Asc(FOChar) <= 122))
                                {
                                }
                                else
                                {
                                    //Illegal character found, Trap for Error Message
                                    return false;
                                }
                            }
                            else
                            {
                                //character is not on skip list, must be a number
                                if (48 <= Strings.Asc(FOChar) && Strings.Asc(FOChar) <= 57)
                                {
                                }
                                else
                                {
                                    //Illegal character found, Trap for Error Message
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }

                    // Reached only after all 15 characters have passed their test.
                    return true;

                }
                catch
                { return false; }
            }
        }

        //constructor
        public scMESUpdateFull()
        {
            // PlantId starts at 1 while every other id starts at 0.
            _PlantId = 1;
            _AssemLineId = 0;
            _OrderId = 0;
            _OrderLineId = 0;
            _OrdSectsId = 0;
            _RoutingId = 0;
            _OrdSectsCurrWorkCtr = "";
            _RoutingNextWorkCtr = "";
            _RoutingProcessed = false;

            _hd_eto_ln = "";
            _hd_q2c_nbr = "";
            _od_ln_dsply_seq_nbr = "";
            // The sub-item and shipment-schedule parts start as 00 and 01, so while no setter has
            // accepted input these defaults still appear in FOLineSLSS and ToString.
            _hd_sub_ln_itm_id = "00";
            _hd_orig_shpschd_id = "01";
            _hd_shp_splt = 0;
            _hd_sect_id = 0;
            _hd_prdn_ord_nbr = "";
            // Day and month are both 01, so this string gives the same date whether the current
            // culture reads it day-first or month-first.
            _hd_disp_dt = Convert.ToDateTime("01/01/1900");
            // dt_routing
            _dt_eto_workctr = "";
            _run_tm_tot = 0;
            _due_st = Convert.ToDateTime("01/01/1900");
            _due_fn = Convert.ToDateTime("01/01/1900");
            _act_st = Convert.ToDateTime("01/01/1900");
            _act_fn = Convert.ToDateTime("01/01/1900");
            // fm_orderlines:
            _od_curr_prom_dt = Convert.ToDateTime("01/01/1900");
            _od_trgt_dt = Convert.ToDateTime("01/01/1900");
            // additional dt_routing
            _dt_prdn_dtl_status_cd = "";
            _dt_update_dt = Convert.ToDateTime("01/01/1900");
        }

        /// <summary>
        /// Gives the same undashed key as the FOLineSLSS getter, with no length check.
        /// </summary>
        public override string ToString()
        {
            return this._hd_q2c_nbr + this._od_ln_dsply_seq_nbr + this._hd_sub_ln_itm_id + this._hd_orig_shpschd_id;
        }

    }
}
