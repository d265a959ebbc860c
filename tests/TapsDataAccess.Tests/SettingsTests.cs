/*
 * Saves settings rows and tblUpdation rows, which have no relationships, and checks that their
 * columns load back unchanged, nullable columns left unset included. Rows are sorted in memory by
 * key or table name, so the comparison does not depend on the order the database returns them.
 */
using System;
using System.Linq;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SystemAndTaxSettingsAndUpdateTrackingRowsLoadBack()
        {
            using var database = new Database();
            var changed = new DateTime(2026, 12, 1, 8, 0, 0);
            database.Save(
                new tblSystemSettere { ObjType = "site", ObjKey = "currency", ObjValue = "MYR", CreatedDate = changed },
                new tblSystemSettere { ObjType = "site", ObjKey = "language", ObjValue = "ms" },
                new tblTaxSettere { EnableTax = "yes", PriceEnteredWithTax = 1, PriceSuffix = "incl. SST", DisplayTaxTotal = 0.06m },
                new tblUpdation { TableName = "tblProductMgmt", UpdatedDateTime = changed },
                new tblUpdation { TableName = "tblVendor" });

            using var db = database.Open();
            // The language row never set CreatedDate, so it reads back as null beside the currency
            // row's date.
            Assert.Equal(new[] { ("currency", "MYR", (DateTime?)changed), ("language", "ms", null) },
                db.tblSystemSetteres.AsEnumerable().Select(s => (s.ObjKey, s.ObjValue, s.CreatedDate)).OrderBy(s => s.ObjKey));
            var tax = db.tblTaxSetteres.Single();
            // PriceEnteredWithTax was set from the int 1 and is compared as 1m, the decimal value
            // it holds.
            Assert.Equal(("yes", 1m, "incl. SST", 0.06m), (tax.EnableTax, tax.PriceEnteredWithTax.Value, tax.PriceSuffix, tax.DisplayTaxTotal.Value));
            Assert.Equal(new[] { ("tblProductMgmt", (DateTime?)changed), ("tblVendor", null) },
                db.tblUpdations.AsEnumerable().Select(u => (u.TableName, u.UpdatedDateTime)).OrderBy(u => u.TableName));
        }
    }
}
