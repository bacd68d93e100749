/*
 * Checks ClientLogOut on a freshly built database. checkUserName reports a name as free until the
 * name is saved. login returns only users whose name and password both match, and search lists the
 * stores that stock a brand. The last test calls the same object through IClientLogedIn.
 */
using System.Linq;
using QMProject.Models;
using Xunit;

namespace QMProject.Tests
{
    public class ClientLogOutTests : DatabaseTest
    {
        private readonly ClientLogOut client = new ClientLogOut();

        [Fact]
        public void SaveTakesTheUserName()
        {
            // True here means the name is not taken yet.
            Assert.True(client.checkUserName(new user { user_name = "ali" }));
            client.save(new user { user_name = "ali", password = "secret" });
            Assert.False(client.checkUserName(new user { user_name = "ali" }));
        }

        [Fact]
        public void LoginNeedsTheRightPassword()
        {
            client.save(new user { user_name = "ali", password = "secret" });
            // A second user with the same password shows that login also filters on the user name.
            client.save(new user { user_name = "sara", password = "secret" });

            var found = client.login(new user { user_name = "ali", password = "secret" });
            Assert.Equal("ali", Assert.Single(found).user_name);
            Assert.Empty(client.login(new user { user_name = "ali", password = "wrong" }));
        }

        [Fact]
        public void SearchFindsTheStoresOfABrand()
        {
            AddStock();

            var stores = client.search(new medicine { brand_name = "Panadol" }, null);
            Assert.Equal(new[] { "North Pharmacy", "South Pharmacy" }, stores.Select(x => x.med_store.name).OrderBy(x => x));
            Assert.Empty(client.search(new medicine { brand_name = "Brufen" }, null));
            // An empty brand name must find nothing, even though stock exists.
            Assert.Empty(client.search(new medicine { brand_name = "" }, null));
        }

        [Fact]
        public void LoggedInClientSavesAndSearches()
        {
            // The assignment compiles because ClientLogOut implements IClientLogedIn, so the save
            // and search calls below go through that interface.
            IClientLogedIn loggedIn = client;
            var med = AddStock();

            loggedIn.save(new user { user_name = "ali" });
            Assert.False(client.checkUserName(new user { user_name = "ali" }));
            // The medicine returned by AddStock is the saved one, and both seeded stores stock it.
            Assert.Equal(2, loggedIn.search(med, null).Count);
        }
    }
}
