/*
 * Saves two workshops that share one country, state and city, then loads the city back. The checks
 * confirm that the shared records are stored once and that the foreign keys match the ids set
 * here. They also confirm that each workshop keeps only its own map addresses.
 */
using System.Linq;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class WorkshopTests
    {
        [Fact]
        public void WorkshopLoadsItsCountryStateCityAndMapAddressesAndTheCityItsOwn()
        {
            using var database = new Database();
            var country = new tblCountryMgmt { id = 60 };
            var state = new tblCountryStateMgmt { id = 10 };
            // Only the city is linked to the state here. The state and city keys must still appear
            // on each workshop.
            var city = new tblStateCityMgmt { id = 40, Name = "Shah Alam", tblCountryStateMgmt = state };
            city.tblDeliveryAddresses.Add(new tblDeliveryAddress());
            city.tblDeliveryAddresses.Add(new tblDeliveryAddress());
            var north = new tblWorkshopMgmt { Name = "North", tblCountryMgmt = country, tblCountryStateMgmt = state, tblStateCityMgmt = city, Verified = true };
            north.tblGoogleMapAddresses.Add(new tblGoogleMapAddress());
            north.tblGoogleMapAddresses.Add(new tblGoogleMapAddress());
            // Verified is left unset here, so it loads as null and HasValue is false.
            var south = new tblWorkshopMgmt { Name = "South", tblCountryMgmt = country, tblCountryStateMgmt = state, tblStateCityMgmt = city };
            // Only the workshops are passed. The country, state, city and delivery addresses are
            // reached through their references.
            database.Save(north, south);

            using var db = database.Open();
            // Single fails unless the city that both workshops reference is stored as one row.
            var loadedCity = db.tblStateCityMgmts.Single();
            Assert.Equal((10, 10), (loadedCity.idState, loadedCity.tblCountryStateMgmt.id));
            Assert.Equal(2, loadedCity.tblDeliveryAddresses.Count);
            Assert.Equal(new[] { ("North", true), ("South", false) }, loadedCity.tblWorkshopMgmts.Select(w => (w.Name, w.Verified.HasValue)).OrderBy(w => w));
            foreach (var workshop in loadedCity.tblWorkshopMgmts)
            {
                Assert.Equal((60, 10, 40), (workshop.idCountry, workshop.idState, workshop.idCity));
                Assert.Equal((60, 10), (workshop.tblCountryMgmt.id, workshop.tblCountryStateMgmt.id));
                // Same requires both workshops to return the very instance loaded above, not just
                // an equal copy.
                Assert.Same(loadedCity, workshop.tblStateCityMgmt);
                Assert.Equal(workshop.Name == "North" ? 2 : 0, workshop.tblGoogleMapAddresses.Count);
            }
        }
    }
}
