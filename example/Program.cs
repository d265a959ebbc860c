/*
 * Writes a small sample to a SQLite file and reads it back: a make with two models, and a vendor
 * with its user and one product that fits one of those models. The graph is built in memory and
 * saved through one context, then read through a second, so every printed value comes from the
 * database through lazy loading rather than from the objects built here.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using TapsDataAccess.Model;

// The database file is the first command-line argument, or taps.db when none is given.
var file = args.Length > 0 ? args[0] : "taps.db";
var options = new DbContextOptionsBuilder<TapsEntities>().UseSqlite($"Data Source={file}").Options;

var make = new tblMakeMgmt { Make = "Proton", CreatedDate = DateTime.Now };
make.tblModelMgmts.Add(new tblModelMgmt { Name = "Saga", Seq = 1 });
make.tblModelMgmts.Add(new tblModelMgmt { Name = "Persona", Seq = 2 });
var vendor = new tblVendor { CompanyName = "Jaya Auto Parts", VendorCode = "V001", aspnet_Users = new aspnet_Users() };
var product = new tblProductMgmt { Name = "Brake pad set", SKU = "BP-100", RegularPrice = 120.00m, SalePrice = 99.90m, tblComponentCategoryMgmt = new tblComponentCategoryMgmt() };
product.tblProductVehicles.Add(new tblProductVehicle { tblMakeMgmt = make, tblModelMgmt = make.tblModelMgmts.First() });
vendor.tblProductMgmts.Add(product);

using (var db = new TapsEntities(options))
{
    db.Database.EnsureCreated();
    db.tblMakeMgmts.Add(make);
    db.tblVendors.Add(vendor);
    db.SaveChanges();
}

using (var db = new TapsEntities(options))
{
    // SaveChanges filled in make.id and vendor.id, so Find looks up exactly the rows saved above;
    // models print in Seq order, giving Saga, Persona.
    var savedMake = db.tblMakeMgmts.Find(make.id);
    Console.WriteLine($"Make {savedMake.Make}: models {string.Join(", ", savedMake.tblModelMgmts.OrderBy(m => m.Seq).Select(m => m.Name))}");
    var savedVendor = db.tblVendors.Find(vendor.id);
    Console.WriteLine($"Vendor {savedVendor.VendorCode} {savedVendor.CompanyName} (user {savedVendor.aspnet_Users.UserId})");
    foreach (var p in savedVendor.tblProductMgmts)
        foreach (var v in p.tblProductVehicles)
            Console.WriteLine($"  {p.SKU} {p.Name}, {p.SalePrice:0.00} (was {p.RegularPrice:0.00}), fits {v.tblMakeMgmt.Make} {v.tblModelMgmt.Name}");
}
