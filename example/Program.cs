/*
 * Rebuilds the QuickMedicine database from its SQL script and seeds one medicine stocked by two
 * stores. It then prints what ClientLogOut and Admin report about that data. The seed must be
 * saved, and its context disposed, before the client and admin calls run, because those calls read
 * what was saved.
 */
using System;
using System.IO;
using System.Linq;
using QMProject.Models;

class Program
{
    static void Main()
    {
        // Deleting the file first lets the script run on an empty database, and File.Delete does
        // nothing when the file is missing.
        File.Delete("QuickMedicine.db");
        using (var qm = new QuickMedicineEntities())
        {
            // The schema script is read from the program's base directory, while the database file
            // is a path relative to the working directory.
            qm.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "QuickMedicine.sql")));
            var med = new medicine { brand_name = "Panadol" };
            qm.medicines.Add(med);
            foreach (var name in new[] { "North Pharmacy", "South Pharmacy" })
            {
                var store = new medicine_stores { name = name };
                qm.medicine_stores.Add(store);
                // The join row refers to med and store through navigation properties, so
                // SaveChanges can insert all three and give the join row their generated keys.
                qm.stores_medicine.Add(new stores_medicine { medicine = med, medicine_stores = store });
            }
            qm.SaveChanges();
        }

        var client = new ClientLogOut();
        var ali = new user { user_name = "ali", password = "secret" };
        // This prints True before the save and False after it, which is what ClientLogOutTests
        // asserts.
        Console.WriteLine("user name ali is free: " + client.checkUserName(ali));
        client.save(ali);
        Console.WriteLine("after registering ali, it is free: " + client.checkUserName(ali));
        Console.WriteLine("login with the right password finds " + client.login(new user { user_name = "ali", password = "secret" }).Count + " user");
        // Both logins use the same user name, so the counts differ only because of the password.
        Console.WriteLine("login with a wrong password finds " + client.login(new user { user_name = "ali", password = "wrong" }).Count + " users");
        // Null is passed as the second search argument, and each result holds a store in
        // med_store.
        Console.WriteLine("stores that stock Panadol: " + string.Join(", ", client.search(new medicine { brand_name = "Panadol" }, null).Select(x => x.med_store.name)));

        var admin = new Admin();
        Console.WriteLine("users: " + string.Join(", ", admin.getUser().Select(x => x.usr.user_name)));
        Console.WriteLine("stores: " + string.Join(", ", admin.getStore().Select(x => x.med_store.name)));
        Console.WriteLine("medicines: " + string.Join(", ", admin.getMed().Select(x => x.med.brand_name)));
    }
}
