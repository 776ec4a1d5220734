/*
 * Reads one item-master row and the comment and status history of an order line from an Entity
 * Framework context, copying each row into a plain result object. Each method creates its own
 * context, runs one LINQ query that projects entity columns into scItemMaster, scOrderLineComment
 * or scOrderLineStat, and disposes the context in a finally block. Because of that, no connection
 * or state is shared between calls and the methods can be called in any order. Some nullable
 * columns are replaced with defaults such as zero, false or the current time.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace PELSALOR
{
    public partial class clsEngineCTdB
    {
        public enum emOLAssignType { OrderEngr, MechEngr }


        //************************   ITEM MASTER as utility

        public scItemMaster rtnByAssyPartNum(string AssyPart)
        {

            // A fresh context per call keeps the connection short-lived; the finally block below
            // disposes it.
            SE0085CTEntities1 c = new SE0085CTEntities1();
            // This empty object is what the caller receives when no single row matches, so the
            // method does not return null for an unknown part number.
            scItemMaster ans = new scItemMaster();

            try
            {
                // The query is deferred: it is sent to the database by Count() and again by
                // First(), so a match costs two round trips.
                IQueryable<scItemMaster> DA = from s in c.AssyParts
                                              where string.Equals(s.AssyPartNum, AssyPart)
                                              select new scItemMaster()
                                              {
                                                  // Null cost and burden columns become 0 and a
                                                  // missing DateAdded becomes the current time, so
                                                  // callers cannot tell a stored zero or missing date
                                                  // from a real value.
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

                // Only an exact single match is accepted; if a part number matches two rows,
                // Count() is 2 and the empty default object is returned.
                if (DA.Count() == 1) // record exists
                    ans = DA.First();

                c.Database.Connection.Close();
            }
            finally
            {
                // Disposal runs even when the query throws; with no catch block, the exception
                // still reaches the caller.
                if (c != null) c.Dispose();
            }
            return ans;
        }

        /// <summary>
        /// Returns every comment of one order line, newest update first, or an empty list.
        /// </summary>
        public List<scOrderLineComment> rtnOrderLineComments(int OrderLineId)
        {
            List<scOrderLineComment> ans = new List<scOrderLineComment>();

            // A zero or negative id skips the database entirely and yields the empty list.
            if (OrderLineId > 0)
            {
                SE0085CTEntities1 c = new SE0085CTEntities1();

                try
                {
                    // The line is matched through the OrderLine navigation property, and the
                    // descending update date puts the latest comment at index 0.
                    IQueryable<scOrderLineComment> DA = from lc in c.OrderLineComments
                                                 where lc.OrderLine.OrderLineId == OrderLineId
                                                 orderby lc.OrderLineCmtUpdDt descending
                                                 select new scOrderLineComment()
                                                 {
                                                     // A null follow-up flag is read as false.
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

                    // The empty list created above is kept when nothing matches, so callers always
                    // get a list and never null.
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
                    // Both the line id and the section id must match; results come newest first by
                    // status update date.
                    IQueryable<scOrderLineStat> DA = from lc in c.OrderLineStats
                                                     where (lc.OrderLine.OrderLineId == OrderLineId) && (lc.OrdSectsId == OrdSectsId)
                                                     orderby lc.OrderLineStatUpdDt descending
                                                     select new scOrderLineStat()
                                                     {
                                                         // Two associate links are read: Associate fills the
                                                         // follow-up associate id and Associate1 fills the
                                                         // updating associate id.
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

                    // With no matching rows, the initial empty list is returned unchanged.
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

    }
}
