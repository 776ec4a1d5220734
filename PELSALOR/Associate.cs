/*
 * Represents a staff member with names, login, contact fields, a rights value and flags, plus the
 * lookups, assignments, comments, follow-up types and statuses tied to them. The virtual
 * collections let Entity Framework load related rows on demand.
 */
using System;
using System.Collections.Generic;

namespace PELSALOR
{
    public class Associate
    {
        /// <summary>
        /// Every collection starts as an empty set, so a new associate can be linked to records
        /// before it is saved.
        /// </summary>
        public Associate()
        {
            this.AssocLookups = new HashSet<AssocLookup>();
            this.OrdLineAssocAssigneds = new HashSet<OrdLineAssocAssigned>();
            this.OrderLineComments = new HashSet<OrderLineComment>();
            this.OrderLineComments1 = new HashSet<OrderLineComment>();
            this.OrderFollowUpTypes = new HashSet<OrderFollowUpType>();
            this.OrderLineStats = new HashSet<OrderLineStat>();
            this.OrderLineStats1 = new HashSet<OrderLineStat>();
        }

        /// <summary>
        /// AssocId is the key that AssocLookup refers to; AssocEmpId is a separate number held
        /// alongside it.
        /// </summary>
        public int AssocId { get; set; }
        public int AssocEmpId { get; set; }
        public string AssocLaborName { get; set; }
        public string AssocFirstName { get; set; }
        public string AssocLastName { get; set; }
        public string AssocLogin { get; set; }
        public string AssocSESA { get; set; }
        public Nullable<long> AssocUserPriv { get; set; }
        public string AssocEmail { get; set; }
        /// <summary>
        /// Both flags are nullable, so null is a third state that a filter such as AssocActive ==
        /// true leaves out.
        /// </summary>
        public Nullable<bool> AssocQCInsp { get; set; }
        public Nullable<bool> AssocActive { get; set; }
        public string AssocPhone { get; set; }
        public string AssocExt { get; set; }

        public virtual ICollection<AssocLookup> AssocLookups { get; set; }
        public virtual ICollection<OrdLineAssocAssigned> OrdLineAssocAssigneds { get; set; }
        /// <summary>
        /// OrderLineComments and OrderLineComments1 hold the same type but are filled through
        /// separate relationships, so neither alone holds every comment tied to the associate;
        /// OrderLineStats and OrderLineStats1 work the same way.
        /// </summary>
        public virtual ICollection<OrderLineComment> OrderLineComments { get; set; }
        public virtual ICollection<OrderLineComment> OrderLineComments1 { get; set; }
        public virtual ICollection<OrderFollowUpType> OrderFollowUpTypes { get; set; }
        public virtual ICollection<OrderLineStat> OrderLineStats { get; set; }
        public virtual ICollection<OrderLineStat> OrderLineStats1 { get; set; }
    }
}
