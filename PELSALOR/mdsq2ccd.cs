/*
 * Plain data record with snake_case fields: a column name, numeric and character codes, a
 * sequenced description and last-change details.
 */
namespace PELSALOR
{
    using System;
    
    public class mdsq2ccd
    {
        public string col_nm { get; set; }
        public short col_nm_cd_nbr { get; set; }
        public string col_nm_cd_char { get; set; }
        public short cd_desc_seq_nbr { get; set; }
        public string cd_desc { get; set; }
        public string lng_cd { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime last_chg_dt { get; set; }
        public string last_chg_rsn_cd { get; set; }
    }
}
