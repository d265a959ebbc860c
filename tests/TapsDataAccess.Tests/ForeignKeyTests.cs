/*
 * Checks that rows whose foreign keys name missing parents are refused and leave nothing behind.
 * Each bad row is added together with a child in a fresh context, SaveChanges must throw
 * DbUpdateException, and a last context confirms that neither the rows nor their children were
 * stored.
 */
using System;
using Microsoft.EntityFrameworkCore;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class ForeignKeyTests
    {
        [Fact]
        public void RowsWhoseKeysPointNowhereAreRefusedAndNothingOfThemIsStored()
        {
            using var database = new Database();
            var country = new tblCountryMgmt();
            var state = new tblCountryStateMgmt();
            database.Save(country, state);

            using (var db = database.Open())
            {
                // The country and state ids come from the rows saved above; only idCity 99 has no
                // row behind it.
                var workshop = new tblWorkshopMgmt { Name = "Nowhere", idCountry = country.id, idState = state.id, idCity = 99 };
                workshop.tblGoogleMapAddresses.Add(new tblGoogleMapAddress());
                db.tblWorkshopMgmts.Add(workshop);
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
            using (var db = database.Open())
            {
                // A fresh Guid matches no aspnet_Users row, so the vendor and its recommended
                // component are both refused.
                var vendor = new tblVendor { CompanyName = "Ghost", idUser = Guid.NewGuid() };
                vendor.tblRecommendedComponents.Add(new tblRecommendedComponent { ComponentName = "Radiator" });
                db.tblVendors.Add(vendor);
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }

            using var check = database.Open();
            Assert.Empty(check.tblWorkshopMgmts);
            Assert.Empty(check.tblGoogleMapAddresses);
            Assert.Empty(check.tblVendors);
            Assert.Empty(check.tblRecommendedComponents);
        }
    }
}
