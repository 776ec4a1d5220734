/*
 * Builds a Hashtable mapping code number to description for the PRGRS_PNT column codes, read in
 * code-number order.
 */
using System;
using System.Linq;
using System.Collections;
using Microsoft.VisualBasic;

namespace PELSALOR {
	public class clsT2Q2CdB
	{

		public System.Collections.Hashtable getHashmdsq2ccd()
		{
			Hashtable cdHashCol = new Hashtable();

			using (SE0085CTEntities1 db = new SE0085CTEntities1()) {
			//model and DB object

				IQueryable<mdsq2ccd> rs_q2cCDs = from s in db.mdsq2ccd
						where s.col_nm == "PRGRS_PNT"
						orderby s.col_nm_cd_nbr
						select s;

				if (rs_q2cCDs != null) {
					if (rs_q2cCDs.Count() > 0) {
    					foreach (var detail in rs_q2cCDs) {

							// Hashtable.Add throws on a duplicate code number, which ends the
							// load, and no matching rows gives an empty table.
							cdHashCol.Add (detail.col_nm_cd_nbr, detail.cd_desc);
							
						}
					}
				}
			}

			return cdHashCol;
		}

	}

}
