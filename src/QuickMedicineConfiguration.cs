/*
 * Registers SQLite as the Entity Framework provider and turns off database initialization for
 * QuickMedicineEntities, so the schema comes only from the SQL script that callers run.
 */
namespace QMProject.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;

    public class QuickMedicineConfiguration : DbConfiguration
    {
        public QuickMedicineConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDatabaseInitializer<QuickMedicineEntities>(null);
        }
    }
}
