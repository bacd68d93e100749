namespace QMProject.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class QuickMedicineEntities : DbContext
    {
        public QuickMedicineEntities()
            : base("name=QuickMedicineEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Add_cart> Add_cart { get; set; }
        public virtual DbSet<@class> classes { get; set; }
        public virtual DbSet<medicine> medicines { get; set; }
        public virtual DbSet<medicine_stores> medicine_stores { get; set; }
        public virtual DbSet<salt> salts { get; set; }
        public virtual DbSet<salt_class> salt_class { get; set; }
        public virtual DbSet<stores_medicine> stores_medicine { get; set; }
        public virtual DbSet<user> users { get; set; }
        public virtual DbSet<users_medicine> users_medicine { get; set; }
    }
}
