/*
 * Base class for the database tests. Parallel runs are turned off for the whole assembly because
 * every test deletes and recreates the same QuickMedicine.db file. AddStock seeds one medicine and
 * two stores and returns the saved medicine.
 */
using System;
using System.IO;
using QMProject.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QMProject.Tests
{
    // Each test starts on a fresh QuickMedicine.db made from the library's schema.
    public abstract class DatabaseTest
    {
        protected DatabaseTest()
        {
            // xUnit creates a new instance for each test, so this reset runs before every test.
            File.Delete("QuickMedicine.db");
            using (var qm = new QuickMedicineEntities())
            {
                qm.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "QuickMedicine.sql")));
            }
        }

        // Two stores, one medicine stocked by both.
        protected static medicine AddStock()
        {
            using (var qm = new QuickMedicineEntities())
            {
                var med = new medicine { brand_name = "Panadol" };
                qm.medicines.Add(med);
                foreach (var name in new[] { "North Pharmacy", "South Pharmacy" })
                {
                    var store = new medicine_stores { name = name };
                    qm.medicine_stores.Add(store);
                    qm.stores_medicine.Add(new stores_medicine { medicine = med, medicine_stores = store });
                }
                qm.SaveChanges();
                // The medicine is returned after SaveChanges, so its key is already set, and it is
                // no longer tracked once the context is disposed.
                return med;
            }
        }
    }
}
