/*
 * One comment on a FAB header, tied to it by FABHdrId, holding its text, an optional update time
 * and a FABHdrUpdAssocId string.
 */
using System;

namespace T2DS_FIT;

public class FABHdrComment
{
    public string FABHdrCmt { get; set; }
    public int FABHdrCmtId { get; set; }
    public Nullable<System.DateTime> FABHdrCmtUpdDt { get; set; }
    public int FABHdrId { get; set; }
    public string FABHdrUpdAssocId { get; set; }

    public virtual FABHeaderData FABHeaderData { get; set; }
}
