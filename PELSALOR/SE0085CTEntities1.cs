/*
 * Defines the Entity Framework context that exposes each scheduling table or view as a queryable
 * set and wraps the order-closing stored procedure as a method. Construction binds the context to
 * a named connection string whose mapping metadata supplies the model, so the sets work only while
 * that metadata matches the classes. Callers query or change the sets and save through the
 * context, while the procedure call runs immediately on its own.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
namespace PELSALOR
{
    public class SE0085CTEntities1 : DbContext
    {
        /// <summary>
        /// The name= form makes Entity Framework require a connection string with this key in the
        /// application's config file and fail if it is missing, rather than picking a database by
        /// convention.
        /// </summary>
        public SE0085CTEntities1()
            : base("name=SE0085CTEntities1")
        {
        }

        /// <summary>
        /// Throwing here stops Entity Framework from building a model from the classes by
        /// convention, so a connection string without mapping metadata fails on first use.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    public virtual DbSet<AssemblyLine> AssemblyLines { get; set; }
        public virtual DbSet<AssocAssignType> AssocAssignTypes { get; set; }
        public virtual DbSet<Associate> Associates { get; set; }
        public virtual DbSet<AssocLookup> AssocLookups { get; set; }
        public virtual DbSet<OrderLine> OrderLines { get; set; }
        public virtual DbSet<OrdPELDERIAExt> OrdPELDERIAExts { get; set; }
        public virtual DbSet<OrdPELDERIAExtDtl> OrdPELDERIAExtDtls { get; set; }
        public virtual DbSet<OrdSection> OrdSections { get; set; }
        public virtual DbSet<SEOrder> SEOrders { get; set; }
        public virtual DbSet<SEPlant> SEPlants { get; set; }
        public virtual DbSet<mdsq2ccd> mdsq2ccd { get; set; }
        public virtual DbSet<PELDERIADtlReqSect> PELDERIADtlReqSects { get; set; }
        public virtual DbSet<PELDERIADtlRequestInt> PELDERIADtlRequestInts { get; set; }
        public virtual DbSet<AssyPart> AssyParts { get; set; }
        public virtual DbSet<OrdLineAssocAssigned> OrdLineAssocAssigneds { get; set; }
        public virtual DbSet<SectionsRouting> SectionsRoutings { get; set; }
        public virtual DbSet<OrderLinesExt> OrderLinesExts { get; set; }
        public virtual DbSet<RoutingSeq> RoutingSeqs { get; set; }
        public virtual DbSet<SectLaborContentVw> SectLaborContentVws { get; set; }
        public virtual DbSet<OrderLineComment> OrderLineComments { get; set; }
        public virtual DbSet<OrderFollowUpType> OrderFollowUpTypes { get; set; }
        public virtual DbSet<OrderLineStat> OrderLineStats { get; set; }
        public virtual DbSet<HolidayList> HolidayLists { get; set; }
        public virtual DbSet<GatexRef> GatexRefs { get; set; }
        public virtual DbSet<LaborVoucher> LaborVouchers { get; set; }
    
        /// <summary>
        /// Executes the mapped function import at once and returns the count the provider reports;
        /// it neither saves nor reads pending changes tracked by the context.
        /// </summary>
        public virtual int sp_ClosePELDERIAOrder(string pPELDERIAAsmbLn, string pPELDERIAOrdNbr, Nullable<int> pOrdSectsNum, Nullable<int> pQtyComplete)
        {
            var pPELDERIAAsmbLnParameter = pPELDERIAAsmbLn != null ?
                new ObjectParameter("pPELDERIAAsmbLn", pPELDERIAAsmbLn) :
                new ObjectParameter("pPELDERIAAsmbLn", typeof(string));
    
            var pPELDERIAOrdNbrParameter = pPELDERIAOrdNbr != null ?
                new ObjectParameter("pPELDERIAOrdNbr", pPELDERIAOrdNbr) :
                new ObjectParameter("pPELDERIAOrdNbr", typeof(string));
    
            // A null argument still gets a typed parameter, so the procedure receives a database
            // NULL. For example, passing null for pOrdSectsNum gives an int parameter with no
            // value instead of dropping the argument.
            var pOrdSectsNumParameter = pOrdSectsNum.HasValue ?
                new ObjectParameter("pOrdSectsNum", pOrdSectsNum) :
                new ObjectParameter("pOrdSectsNum", typeof(int));
    
            var pQtyCompleteParameter = pQtyComplete.HasValue ?
                new ObjectParameter("pQtyComplete", pQtyComplete) :
                new ObjectParameter("pQtyComplete", typeof(int));
    
            // Parameters bind by name, so each name must match the function import's parameter
            // name exactly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ClosePELDERIAOrder", pPELDERIAAsmbLnParameter, pPELDERIAOrdNbrParameter, pOrdSectsNumParameter, pQtyCompleteParameter);
        }
    }

}
