/*
 * Builds one product with its category, vendor, two images, two meta rows and two vehicle fits,
 * plus a tblProductMgmtBak row for the same vendor. Both are saved together, so shared objects
 * such as the make and the vendor become one row each. After a reload in a new context, the test
 * checks each foreign key and walks the relationships back from the other side. Every explicit id
 * differs, so a key joined to the wrong table finds no row or the wrong one.
 */
using System.Linq;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class ProductCatalogueTests
    {
        [Fact]
        public void ProductLoadsItsCategoryVendorImagesMetaAndTheVehiclesItFits()
        {
            using var database = new Database();
            var make = new tblMakeMgmt { id = 3, Make = "Honda" };
            var city = new tblModelMgmt { id = 4, Name = "City", tblMakeMgmt = make };
            var civic = new tblModelMgmt { id = 5, Name = "Civic", tblMakeMgmt = make };
            var combination = new tblModelTrimEngineTransmission { id = 6, tblModelMgmt = city, tblTrimMgmt = new tblTrimMgmt { Trim = "V" }, tblEngine = new tblEngine(), tblTransmission = new tblTransmission { Name = "CVT" } };
            var year = new tblYearMgmt { id = 7, Year = "2020" };
            var vendor = new tblVendor { id = 8, CompanyName = "Jaya Auto", aspnet_Users = new aspnet_Users() };
            var product = new tblProductMgmt { id = 9, Name = "Brake pad", RegularPrice = 120.00m, SalePrice = 99.90m, tblComponentCategoryMgmt = new tblComponentCategoryMgmt { id = 2 }, tblVendor = vendor };
            product.tblProductImages.Add(new tblProductImage { tblMediaMgmt = new tblMediaMgmt { id = 11, FileName = "pad.jpg" } });
            product.tblProductImages.Add(new tblProductImage { tblMediaMgmt = new tblMediaMgmt { id = 12, FileName = "box.jpg" } });
            product.tblProductMetaMgmts.Add(new tblProductMetaMgmt { MetaKey = "colour", MetaValue = "black" });
            product.tblProductMetaMgmts.Add(new tblProductMetaMgmt { MetaKey = "side", MetaValue = "front" });
            // The first fit names all four parents, while the second names only the make and
            // model, so its combination and year keys stay null.
            product.tblProductVehicles.Add(new tblProductVehicle { tblMakeMgmt = make, tblModelMgmt = city, tblModelTrimEngineTransmission = combination, tblYearMgmt = year });
            product.tblProductVehicles.Add(new tblProductVehicle { tblMakeMgmt = make, tblModelMgmt = civic });
            var backup = new tblProductMgmtBak { Name = "Brake pad (2019)", RegularPrice = 110.00m, SalePrice = 95.00m, tblComponentCategoryMgmtBak = new tblComponentCategoryMgmtBak { id = 13 }, tblVendor = vendor };
            database.Save(product, backup);

            using var db = database.Open();
            var loaded = db.tblProductMgmts.Single();
            // idComponent 2 and idVendor 8 were filled from the navigations at save time.
            Assert.Equal((2, 8, 120.00m, 99.90m), (loaded.idComponent, loaded.idVendor, loaded.RegularPrice, loaded.SalePrice));
            Assert.Equal((2, "Jaya Auto"), (loaded.tblComponentCategoryMgmt.id, loaded.tblVendor.CompanyName));
            Assert.Equal(new[] { ("box.jpg", 9, 12), ("pad.jpg", 9, 11) }, loaded.tblProductImages.Select(i => (i.tblMediaMgmt.FileName, i.idProduct, i.idMedia)).OrderBy(i => i));
            Assert.Same(loaded, db.tblMediaMgmts.Find(11).tblProductImages.Single().tblProductMgmt);
            Assert.Equal(new[] { ("colour", "black", 9), ("side", "front", 9) }, loaded.tblProductMetaMgmts.Select(m => (m.MetaKey, m.MetaValue, m.idProduct)).OrderBy(m => m));

            // Ordering by idMakeModel puts City (4) before Civic (5), so fits[0] is the full fit.
            var fits = loaded.tblProductVehicles.OrderBy(v => v.idMakeModel).ToList();
            Assert.Equal(new[] { ("City", 4), ("Civic", 5) }, fits.Select(v => (v.tblModelMgmt.Name, v.idMakeModel.Value)));
            Assert.All(fits, v => Assert.Equal((9, 3, "Honda"), (v.idProduct.Value, v.idMake.Value, v.tblMakeMgmt.Make)));
            Assert.Equal((6, 7, "V", "2020"), (fits[0].idModelTrimTransmission.Value, fits[0].idModelYear.Value, fits[0].tblModelTrimEngineTransmission.tblTrimMgmt.Trim, fits[0].tblYearMgmt.Year));
            Assert.Equal((null, null, null, null), (fits[1].idModelTrimTransmission, fits[1].idModelYear, fits[1].tblModelTrimEngineTransmission, fits[1].tblYearMgmt));
            // Both fits share the make, so the make lists two, while the combination, the year and
            // Civic each list one.
            Assert.Equal(2, db.tblMakeMgmts.Single().tblProductVehicles.Count);
            Assert.Same(fits[0], db.tblModelTrimEngineTransmissions.Single().tblProductVehicles.Single());
            Assert.Same(fits[0], db.tblYearMgmts.Single().tblProductVehicles.Single());
            Assert.Same(fits[1], db.tblModelMgmts.Find(5).tblProductVehicles.Single());

            // The row saved as backup is reached through the vendor's separate tblProductMgmtBaks
            // collection; its idComponent 13 points at the tblComponentCategoryMgmtBak row, not at
            // category 2.
            var loadedBackup = loaded.tblVendor.tblProductMgmtBaks.Single();
            Assert.Equal(("Brake pad (2019)", 13, 8), (loadedBackup.Name, loadedBackup.idComponent, loadedBackup.idVendor.Value));
            Assert.Equal(13, loadedBackup.tblComponentCategoryMgmtBak.id);
        }
    }
}
