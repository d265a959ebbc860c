/*
 * Represents one line of an order: the required OrderId with its tblOrder reference, an optional
 * product and status, quantity, unit and line prices with and without tax, discounts, cost,
 * attributes, download counters, weight and serial number.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblOrderItem
    {
        public int id { get; set; }
        public int OrderId { get; set; }
        public Nullable<int> ProductId { get; set; }
        public Nullable<int> idOrderStatus { get; set; }
        /// <summary>
        /// Quantity and every price are nullable. Multiplying Quantity 2 by UnitPriceInclTax 5.00
        /// gives 10.00, but if either value is null, C# lifted multiplication gives null.
        /// </summary>
        public Nullable<int> Quantity { get; set; }
        public Nullable<decimal> UnitPriceInclTax { get; set; }
        public Nullable<decimal> UnitPriceExclTax { get; set; }
        public Nullable<decimal> PriceInclTax { get; set; }
        public Nullable<decimal> PriceExclTax { get; set; }
        public Nullable<decimal> DiscountAmountInclTax { get; set; }
        public Nullable<decimal> DiscountAmountExclTax { get; set; }
        public Nullable<decimal> OriginalProductCost { get; set; }
        public string AttributeDescription { get; set; }
        public string AttributesXml { get; set; }
        public Nullable<int> DownloadCount { get; set; }
        public Nullable<bool> IsDownloadActivated { get; set; }
        public Nullable<int> LicenseDownloadId { get; set; }
        public string ItemWeight { get; set; }
        public string SerialNumber { get; set; }
    
        public virtual tblOrderStatu tblOrderStatu { get; set; }
        public virtual tblProductMgmt tblProductMgmt { get; set; }
        public virtual tblOrder tblOrder { get; set; }
    }
}
