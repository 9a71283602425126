/*
 * Entity Framework context that exposes brands, categories, custmer rows, products and user rows
 * through the connection string entry named EStoreDBEntities, taking its model from that
 * configured mapping.
 */
namespace WELTALOR.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class EStoreDBEntities : DbContext
    {
        public EStoreDBEntities()
            : base("name=EStoreDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops a model from being built from the classes by convention, so the
            // context only works with the mapping its connection string supplies.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Brand> Brands { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<custmer> custmers { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<user> users { get; set; }
    }
}
