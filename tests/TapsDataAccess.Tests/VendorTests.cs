/*
 * Saves one vendor with its products, recommended components and recommended vehicles, plus two
 * application records, through Database.Save. It then reads them back through the object returned
 * by Open. The checks confirm that each child row carries the vendor's key and that the
 * application records load on their own. Results are sorted before comparison, so the order in
 * which rows load does not matter.
 */
using System.Linq;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class VendorTests
    {
        [Fact]
        public void VendorLoadsItsAccountProductsAndRecommendationsAndApplicationsStandAlone()
        {
            using var database = new Database();
            var user = new aspnet_Users();
            // The id is set explicitly to 5 so that every child's vendor key can be checked
            // against a known number.
            var vendor = new tblVendor { id = 5, aspnet_Users = user, VendorCode = "V001", CompanyName = "Jaya Auto" };
            var category = new tblComponentCategoryMgmt();
            vendor.tblProductMgmts.Add(new tblProductMgmt { Name = "Brake pad", tblComponentCategoryMgmt = category });
            vendor.tblProductMgmts.Add(new tblProductMgmt { Name = "Oil filter", tblComponentCategoryMgmt = category });
            vendor.tblRecommendedComponents.Add(new tblRecommendedComponent { ComponentName = "Radiator", Flag = true });
            vendor.tblRecommendedComponents.Add(new tblRecommendedComponent { ComponentName = "Wiper", Flag = false });
            vendor.tblRecommendedVehicles.Add(new tblRecommendedVehicle { Make = "Proton", Model = "Saga", FromYear = "2016", ToYear = "2020" });
            vendor.tblRecommendedVehicles.Add(new tblRecommendedVehicle { Make = "Perodua", Model = "Myvi", FromYear = "2018", ToYear = "2022", Flag = true });
            // The two application records are not linked to the vendor. Passing them as extra
            // arguments is what gets them stored.
            database.Save(vendor,
                new tblVendorApplication { FullName = "Ali bin Abu", CompanyName = "Ali Motor", Email = "ali@example.com" },
                new tblVendor_SellerApplication { Name = "Siti", IC_PassportNo = "A1234567", EmailAddress = "siti@example.com" });

            using var db = database.Open();
            var loaded = db.tblVendors.Single();
            // The vendor's user key is never assigned directly. It must come from the attached
            // user object, so all three values equal the same UserId.
            Assert.Equal(("V001", user.UserId, user.UserId), (loaded.VendorCode, loaded.idUser, loaded.aspnet_Users.UserId));
            // The product's vendor key is nullable, so Value is read. Sorting the tuples puts them
            // in name order before they are compared with the expected array.
            Assert.Equal(new[] { ("Brake pad", 5), ("Oil filter", 5) }, loaded.tblProductMgmts.Select(p => (p.Name, p.idVendor.Value)).OrderBy(p => p));
            Assert.Equal(new[] { ("Radiator", true, 5), ("Wiper", false, 5) }, loaded.tblRecommendedComponents.Select(c => (c.ComponentName, c.Flag, c.idVendor)).OrderBy(c => c));
            // Sorting by the formatted text puts the second-added vehicle first, because its text
            // sorts before the first one's.
            Assert.Equal(new[] { ("Perodua Myvi 2018-2022", 5), ("Proton Saga 2016-2020", 5) },
                loaded.tblRecommendedVehicles.Select(v => ($"{v.Make} {v.Model} {v.FromYear}-{v.ToYear}", v.idVendor)).OrderBy(v => v));
            var application = db.tblVendorApplications.Single();
            Assert.Equal(("Ali Motor", "ali@example.com"), (application.CompanyName, application.Email));
            var sellerApplication = db.tblVendor_SellerApplications.Single();
            Assert.Equal(("A1234567", "siti@example.com"), (sellerApplication.IC_PassportNo, sellerApplication.EmailAddress));
        }
    }
}
