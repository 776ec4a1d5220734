/*
 * Ties one associate to one assignment type through AssocId and AssocAssignTypeId, with a text
 * field and an optional active flag.
 */
using System;

namespace PELSALOR
{
    public class AssocLookup
    {
        public int AssocLookupId { get; set; }
        public int AssocId { get; set; }
        public int AssocAssignTypeId { get; set; }
        public string AssocLookupField { get; set; }
        public Nullable<bool> AssocLookupActive { get; set; }

        public virtual AssocAssignType AssocAssignType { get; set; }
        public virtual Associate Associate { get; set; }
    }
}
