/*
 * Header record keyed by FABHdrId and tied to an order line through OrderLineId and OrdShipSplt;
 * it holds five optional dates and owns its comments and open orders.
 */
using System;
using System.Collections.Generic;

namespace T2DS_FIT;

public class FABHeaderData
{
    public FABHeaderData()
    {
        // Both collections start empty, so comments and open orders can be added right away.
        this.FABHdrComments = new HashSet<FABHdrComment>();
        this.FabOpenOrders = new HashSet<FabOpenOrder>();
    }

    public virtual ICollection<FABHdrComment> FABHdrComments { get; set; }
    public Nullable<System.DateTime> FABHdrFolderMRPDt { get; set; }
    public Nullable<System.DateTime> FABHdrFolderRcvDt { get; set; }
    public int FABHdrId { get; set; }
    public Nullable<System.DateTime> FABHdrShipSpltCompDt { get; set; }
    public Nullable<System.DateTime> FABHdrShipSpltDueDt { get; set; }
    public Nullable<System.DateTime> FABHdrSubmitOrdDt { get; set; }
    public virtual ICollection<FabOpenOrder> FabOpenOrders { get; set; }
    public int OrderLineId { get; set; }
    /// <summary>
    /// Unlike the dates, OrdShipSplt is a plain int, so it is never null and defaults to zero.
    /// </summary>
    public int OrdShipSplt { get; set; }
}
