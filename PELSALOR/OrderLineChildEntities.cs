/*
 * Declares plain data classes for records that hang off an order line: comments, statuses, an
 * extension record with its detail rows, and sections. Each class pairs int key properties with
 * reference properties, linked through OrderLineId, OrdSectsId and OrdPELDERIAExtId. Constructors
 * start every collection as an empty HashSet. No code here checks that a key int matches the
 * object its reference holds.
 */
namespace PELSALOR
{
    using System;
    using System.Collections.Generic;
    
/// <summary>
/// Associate and Associate1 have the same type, and nothing in this class ties either one to
/// OrderLineCmtFwUpAssocId or OrderLineUpdAssocId, so don't assume which is which.
/// </summary>
public class OrderLineComment
{
    public int OrderLineCmtId { get; set; }
    public int OrderLineId { get; set; }
    public string OrderLineCmt { get; set; }
    /// <summary>
    /// These are nullable, so null means nothing was recorded, which is different from a false
    /// flag.
    /// </summary>
    public Nullable<System.DateTime> OrderLineCmtUpdDt { get; set; }
    public Nullable<bool> OrderLineCmtFwUpFlag { get; set; }
    public Nullable<System.DateTime> OrderLineCmtFwUpDt { get; set; }
    /// <summary>
    /// These non-nullable IDs default to 0 when unset, so an unassigned ID shows as 0, not null.
    /// </summary>
    public int OrderLineCmtFwUpAssocId { get; set; }
    public int OrderLineCmtFwUpTypeId { get; set; }
    public int OrderLineUpdAssocId { get; set; }

    public virtual Associate Associate { get; set; }
    public virtual Associate Associate1 { get; set; }
    public virtual OrderLine OrderLine { get; set; }
    public virtual OrderFollowUpType OrderFollowUpType { get; set; }
}

}
namespace PELSALOR
{
    using System;
    using System.Collections.Generic;
    
/// <summary>
/// OrdSectsId links the status to a section only by its int; this class declares no OrdSection
/// reference.
/// </summary>
public class OrderLineStat
{
    public int OrderLineStatId { get; set; }
    public int OrderLineId { get; set; }
    public int OrdSectsId { get; set; }
    public string OrderLineStatus { get; set; }
    public Nullable<System.DateTime> OrderLineStatUpdDt { get; set; }
    public Nullable<bool> OrderLineStatFwUpFlag { get; set; }
    public Nullable<System.DateTime> OrderLineStatFwUpDt { get; set; }
    public int OrderLineStatFwUpAssocId { get; set; }
    public int OrderLineStatFwUpType { get; set; }
    public int OrderLineUpdAssocId { get; set; }

    public virtual Associate Associate { get; set; }
    public virtual Associate Associate1 { get; set; }
    public virtual OrderFollowUpType OrderFollowUpType { get; set; }
    public virtual OrderLine OrderLine { get; set; }
}

}
namespace PELSALOR
{
    using System;
    using System.Collections.Generic;
    
public class OrdPELDERIAExt
{
    /// <summary>
    /// A new instance starts with an empty, non-null detail set, so callers can Add to it without
    /// creating one first.
    /// </summary>
    public OrdPELDERIAExt()
    {
        this.OrdPELDERIAExtDtls = new HashSet<OrdPELDERIAExtDtl>();
    }

    public int OrdPELDERIAExtId { get; set; }
    public int OrderLineId { get; set; }
    public string PELDERIAOrdNbr { get; set; }
    public string PELDERIAAsmblLn { get; set; }
    public string PELDERIAWorkCtr { get; set; }
    /// <summary>
    /// These quantities are independent nullable values; nothing here keeps unfilled plus completed
    /// equal to the ordered quantity.
    /// </summary>
    public Nullable<int> PELDERIAOrdQty { get; set; }
    public Nullable<int> PELDERIAUnfilledQty { get; set; }
    public Nullable<int> PELDERIACmplQty { get; set; }
    public Nullable<System.DateTime> PELDERIADueDt { get; set; }
    public Nullable<int> PELDERIAPrgrsPnt { get; set; }
    public string OrdCatlgNbr { get; set; }
    public string OrdMfgPartNbr { get; set; }
    public string OrdCdDesc { get; set; }
    public string OrdProdLn { get; set; }
    public Nullable<bool> OrdBuildReq { get; set; }
    public Nullable<System.DateTime> OrdBldReqDt { get; set; }
    public Nullable<int> OrdBldReqSect { get; set; }
    public Nullable<int> OrdBldTimeSec { get; set; }

    public virtual OrderLine OrderLine { get; set; }
    /// <summary>
    /// The setter is public, so callers can replace the set, including with null, after the
    /// constructor has run.
    /// </summary>
    public virtual ICollection<OrdPELDERIAExtDtl> OrdPELDERIAExtDtls { get; set; }
}

}
namespace PELSALOR
{
    using System;
    using System.Collections.Generic;
    
/// <summary>
/// Each row joins one OrdPELDERIAExt to one OrdSection through the two int keys below.
/// </summary>
public class OrdPELDERIAExtDtl
{
    public int OrdPELDERIAExtDtlId { get; set; }
    public int OrdPELDERIAExtId { get; set; }
    public Nullable<bool> OrdBldRequest { get; set; }
    public Nullable<System.DateTime> OrdBldRequestedDt { get; set; }
    public Nullable<System.DateTime> OrdBldRequiredDt { get; set; }
    public Nullable<int> OrdBldReqShipSpt { get; set; }
    public int OrdSectsId { get; set; }
    public Nullable<int> OrdBldReqSectQty { get; set; }
    public Nullable<System.DateTime> OrdBldCompleteDt { get; set; }

    public virtual OrdPELDERIAExt OrdPELDERIAExt { get; set; }
    public virtual OrdSection OrdSection { get; set; }
}

}
namespace PELSALOR
{
    using System;
    using System.Collections.Generic;
    
public class OrdSection
{
    /// <summary>
    /// Both child sets start empty so a new section can take detail and routing rows right away.
    /// </summary>
    public OrdSection()
    {
        this.OrdPELDERIAExtDtls = new HashSet<OrdPELDERIAExtDtl>();
        this.SectionsRoutings = new HashSet<SectionsRouting>();
    }

    public int OrdSectsId { get; set; }
    public int OrderLineId { get; set; }
    /// <summary>
    /// OrdSectsId is the row key, while OrdSectsNum is a separate number.
    /// </summary>
    public int OrdSectsNum { get; set; }
    public string OrdSectsProdNum { get; set; }
    public string OrdSectsCryptRt { get; set; }
    public Nullable<System.DateTime> OrdSectsRelMfg { get; set; }
    public string OrdSectsCurrWorkCtr { get; set; }
    public Nullable<int> OrdSectShipSpt { get; set; }
    /// <summary>
    /// Each pair holds a scheduled date and an actual date, and either may be null.
    /// </summary>
    public Nullable<System.DateTime> OrdSectsFabSchDt { get; set; }
    public Nullable<System.DateTime> OrdSectsFabActDt { get; set; }
    public Nullable<System.DateTime> OrdSectsRelSchDt { get; set; }
    public Nullable<System.DateTime> OrdSectsRelActDt { get; set; }

    public virtual OrderLine OrderLine { get; set; }
    public virtual ICollection<OrdPELDERIAExtDtl> OrdPELDERIAExtDtls { get; set; }
    public virtual ICollection<SectionsRouting> SectionsRoutings { get; set; }
}

}
