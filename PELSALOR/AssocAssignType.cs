/*
 * Describes one assignment type for associates, linked to the lookups and order line assignments
 * that use it.
 */
using System.Collections.Generic;

namespace PELSALOR
{
    public class AssocAssignType
    {
        /// <summary>
        /// Both collections start empty rather than null, so callers can add to them on a fresh
        /// instance.
        /// </summary>
        public AssocAssignType()
        {
            this.AssocLookups = new HashSet<AssocLookup>();
            this.OrdLineAssocAssigneds = new HashSet<OrdLineAssocAssigned>();
        }

        public int AssocAssignTypeId { get; set; }
        public string AssocAssignTypeDesc { get; set; }
        public long AssocAssignTypeCode { get; set; }
        /// <summary>
        /// Null is neither active nor inactive here, so a test must compare with true or false
        /// explicitly.
        /// </summary>
        public bool? AssocAssignTypeActive { get; set; }
        public int AssocAssignTypeValue { get; set; }

        public virtual ICollection<AssocLookup> AssocLookups { get; set; }
        public virtual ICollection<OrdLineAssocAssigned> OrdLineAssocAssigneds { get; set; }
    }
}
