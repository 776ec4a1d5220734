/*
 * Entity Framework context that connects through the connection string named SE0085CTEntities and
 * exposes one DbSet per mapped entity, covering assembly lines, holidays, orders, order lines and
 * plants.
 */
namespace T2DS_FIT
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class SE0085CTEntities : DbContext
    {
        public SE0085CTEntities()
            : base("name=SE0085CTEntities")
        {
        }

        /// <summary>
        /// Throwing here stops Entity Framework from building the model by code-first convention,
        /// so the context works only with the mapping tied to its connection string.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<AssemblyLine> AssemblyLines { get; set; }
        public virtual DbSet<HolidayList> HolidayLists { get; set; }
        public virtual DbSet<OrderLine> OrderLines { get; set; }
        public virtual DbSet<OrderLinesExt> OrderLinesExts { get; set; }
        public virtual DbSet<SEOrder> SEOrders { get; set; }
        public virtual DbSet<OrderKitStartDtVw> OrderKitStartDtVws { get; set; }
        public virtual DbSet<SEPlant> SEPlants { get; set; }
    }
}
