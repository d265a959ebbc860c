/*
 * Carries the same product columns as tblProductMgmt, except the max, min, average and
 * moving-average prices. It has no child collections, only a reference to its own component
 * category type and one to a vendor.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblProductMgmtBak
    {
        public int id { get; set; }
        public int idComponent { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public string SKU { get; set; }
        public string SKUImageUrl { get; set; }
        /// <summary>
        /// As in tblProductMgmt, both prices are non-nullable, so 0 rather than null marks a price
        /// that was never set.
        /// </summary>
        public decimal RegularPrice { get; set; }
        public decimal SalePrice { get; set; }
        public Nullable<System.DateTime> SalePriceDateFrom { get; set; }
        public Nullable<System.DateTime> SalePriceDateTo { get; set; }
        public Nullable<bool> ManageStock { get; set; }
        public Nullable<int> StockQty { get; set; }
        public Nullable<int> Warranty { get; set; }
        public string Condition { get; set; }
        public Nullable<int> StockStatus { get; set; }
        public Nullable<bool> AllowBackOrder { get; set; }
        public Nullable<bool> SoldIndividually { get; set; }
        public Nullable<decimal> Weight { get; set; }
        public Nullable<decimal> VolumeL { get; set; }
        public Nullable<decimal> VolumeW { get; set; }
        public Nullable<decimal> VolumeH { get; set; }
        /// <summary>
        /// idVendor may be null; the tblVendor reference sits beside it, and nothing here keeps the
        /// two consistent.
        /// </summary>
        public Nullable<int> idVendor { get; set; }
        public Nullable<decimal> DeliveryPrice { get; set; }
        public Nullable<bool> IsPosted { get; set; }
        /// <summary>
        /// IsPosted and IsDeleted are nullable bools, so any filter on them must decide how to
        /// treat null.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual tblComponentCategoryMgmtBak tblComponentCategoryMgmtBak { get; set; }
        public virtual tblVendor tblVendor { get; set; }
    }
}
