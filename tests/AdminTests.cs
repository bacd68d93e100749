/*
 * Checks Admin against the database that DatabaseTest rebuilds before each test. The tests show
 * that saved users are listed, that each search returns exactly one row for a present name and
 * none for an absent one, and that the get methods list every seeded row.
 */
using System.Linq;
using QMProject.Models;
using Xunit;

namespace QMProject.Tests
{
    public class AdminTests : DatabaseTest
    {
        private readonly Admin admin = new Admin();

        [Fact]
        public void SavedUsersAreListed()
        {
            // These users have no password, because this test only checks listing.
            admin.save(new user { user_name = "ali" });
            admin.save(new user { user_name = "sara" });

            // getUser promises no order, so the names are sorted before they are compared.
            Assert.Equal(new[] { "ali", "sara" }, admin.getUser().Select(x => x.usr.user_name).OrderBy(x => x));
        }

        [Fact]
        public void SearchMedicinesByBrandName()
        {
            var med = AddStock();

            // Assert.Single fails unless exactly one medicine matches, and it returns that
            // medicine so its reg_Id can be compared with the one AddStock saved.
            Assert.Equal(med.reg_Id, Assert.Single(admin.searchMedicines(new medicine { brand_name = "Panadol" })).med.reg_Id);
            Assert.Empty(admin.searchMedicines(new medicine { brand_name = "Brufen" }));
        }

        [Fact]
        public void SearchStoresByName()
        {
            AddStock();

            Assert.Equal("North Pharmacy", Assert.Single(admin.searchStores(new medicine_stores { name = "North Pharmacy" })).med_store.name);
            Assert.Empty(admin.searchStores(new medicine_stores { name = "East Pharmacy" }));
        }

        [Fact]
        public void SearchUsersByUserName()
        {
            admin.save(new user { user_name = "ali" });
            admin.save(new user { user_name = "sara" });

            Assert.Equal("sara", Assert.Single(admin.searchUsers(new user { user_name = "sara" })).usr.user_name);
            Assert.Empty(admin.searchUsers(new user { user_name = "omar" }));
        }

        [Fact]
        public void GetListsEveryMedicineAndStore()
        {
            AddStock();

            Assert.Equal("Panadol", Assert.Single(admin.getMed()).med.brand_name);
            // AddStock inserts two stores, so getStore must return both.
            Assert.Equal(2, admin.getStore().Count);
        }
    }
}
