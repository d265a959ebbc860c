/*
 * Holds tax display settings in one row. It mixes string fields such as EnableTax and PriceSuffix
 * with nullable decimals, so each decimal needs a null check before use.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblTaxSettere
    {
        public int id { get; set; }
        public string EnableTax { get; set; }
        public Nullable<decimal> PriceEnteredWithTax { get; set; }
        public Nullable<decimal> ShippingTaxClose { get; set; }
        public string DefaultAddress { get; set; }
        public Nullable<decimal> DisplayPriceInShop { get; set; }
        public string PriceSuffix { get; set; }
        public Nullable<decimal> DisplayPriceDuringCart { get; set; }
        public Nullable<decimal> DisplayTaxTotal { get; set; }
    }
}
