/*
 * Holds one bill-of-material row made of string key fields, a parent and a component part number,
 * and two decimal quantities. All strings start empty except sub_ln_itm_id, which starts as "0",
 * and the quantities start at zero. CIntsect_id has no field of its own and converts sect_id to an
 * integer each time it is read.
 */
using System;

namespace PELSALOR
{
    public class scMESBOM
    {
        // Here are our variables
        #region Define Variables
        // Here are our variables
        private string _plnt;
        private string _q2c_nbr;
        private string _ln_dsply_seq_nbr;
        private string _sub_ln_itm_id;
        private string _orig_shpschd_id;
        private string _prdn_ord_nbr;
        private string _shp_splt;
        private string _sect_id;
        private string _parent_part_nbr;
        private string _comp_part_nbr;
        /// <summary>
        /// qty_per and ext_qty_per are stored separately; nothing in this class computes one from
        /// the other.
        /// </summary>
        private decimal _qty_per;
        private decimal _ext_qty_per;
        #endregion

        #region Properties
        public string plnt
        {
            set { _plnt = value; }
            get { return _plnt; }
        }
        public string q2c_nbr
        {
            set { _q2c_nbr = value; }
            get { return _q2c_nbr; }
        }
        public string ln_dsply_seq_nbr
        {
            set { _ln_dsply_seq_nbr = value; }
            get { return _ln_dsply_seq_nbr; }
        } 
        public string sub_ln_itm_id
        {
            set { _sub_ln_itm_id = value; }
            get { return _sub_ln_itm_id; }
        }
        public string orig_shpschd_id
        {
            set { _orig_shpschd_id = value; }
            get { return _orig_shpschd_id; }
        }
        public string prdn_ord_nbr
        {
            set { _prdn_ord_nbr = value; }
            get { return _prdn_ord_nbr; }
        }
        public string shp_splt
        {
            set { _shp_splt = value; }
            get { return _shp_splt; }
        } 
        public string sect_id
        {
            set { _sect_id = value; }
            get { return _sect_id; }
        }
        /// <summary>
        /// Parses sect_id with the Visual Basic conversion helper on each read, so "12" gives 12.
        /// Text that is not a number makes the conversion throw, and sect_id starts empty, so it
        /// must be set before this property is read.
        /// </summary>
        public Int32 CIntsect_id
        {
            get { return Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(_sect_id); }
        }
        public string parent_part_nbr
        {
            set { _parent_part_nbr = value; }
            get { return _parent_part_nbr; }
        }
        public string comp_part_nbr
        {
            set { _comp_part_nbr = value; }
            get { return _comp_part_nbr; }
        }
        public decimal qty_per
        {
            set { _qty_per = value; }
            get { return _qty_per; }
        }
        public decimal ext_qty_per
        {
            set { _ext_qty_per = value; }
            get { return _ext_qty_per; }
        } 
        #endregion

        #region Constructors
        public scMESBOM()
        {
            _plnt = "";
            _q2c_nbr = "";
            _ln_dsply_seq_nbr = "";
            // The only field with a non-empty start, so a new row reports sub-line item "0".
            _sub_ln_itm_id = "0";
            _orig_shpschd_id = "";
            _prdn_ord_nbr = "";
            _shp_splt = "";
            _sect_id = "";
            _parent_part_nbr = "";
            _comp_part_nbr = "";
            _qty_per = 0M;
            _ext_qty_per = 0M;
        }
        #endregion

    }
}
