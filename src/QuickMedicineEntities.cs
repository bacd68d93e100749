/*
 * Entity Framework context that opens the "QuickMedicineEntities" named connection and exposes one
 * set per entity type. It also configures keys and required links that EF's conventions would not
 * find by themselves.
 */
namespace QMProject.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    
    public class QuickMedicineEntities : DbContext
    {
        public QuickMedicineEntities()
            : base("name=QuickMedicineEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // With pluralizing removed, each entity maps to a table named like its class, for
            // example medicine rather than medicines.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // These three key names do not fit EF's Id or type-name-plus-Id convention, so the
            // keys are set explicitly. The other entities use an id or Id property that the
            // convention finds.
            modelBuilder.Entity<@class>().HasKey(x => x.class_id);
            modelBuilder.Entity<medicine>().HasKey(x => x.reg_Id);
            modelBuilder.Entity<salt>().HasKey(x => x.salt_id);
            // Every stores_medicine row must point to one medicine and one store. These links fill
            // the inverse stores_medicine collections that search walks from a medicine.
            modelBuilder.Entity<stores_medicine>().HasRequired(x => x.medicine).WithMany(x => x.stores_medicine).HasForeignKey(x => x.medicine_reg);
            modelBuilder.Entity<stores_medicine>().HasRequired(x => x.medicine_stores).WithMany(x => x.stores_medicine).HasForeignKey(x => x.store_id);
            // users_medicine rows require both a medicine and a user.
            modelBuilder.Entity<users_medicine>().HasRequired(x => x.medicine).WithMany(x => x.users_medicine).HasForeignKey(x => x.medicine_reg);
            modelBuilder.Entity<users_medicine>().HasRequired(x => x.user).WithMany(x => x.users_medicine).HasForeignKey(x => x.user_id);
            // An Add_cart row requires a medicine, a store and a user, keyed by medicine_reg,
            // store_id and user_id.
            modelBuilder.Entity<Add_cart>().HasRequired(x => x.medicine).WithMany(x => x.Add_cart).HasForeignKey(x => x.medicine_reg);
            modelBuilder.Entity<Add_cart>().HasRequired(x => x.medicine_stores).WithMany(x => x.Add_cart).HasForeignKey(x => x.store_id);
            modelBuilder.Entity<Add_cart>().HasRequired(x => x.user).WithMany(x => x.Add_cart).HasForeignKey(x => x.user_id);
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
