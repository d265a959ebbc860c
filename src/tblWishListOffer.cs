/*
 * Holds one vendor's offer on a wish list, with the product offered, its price, its delivery price
 * and an optional warranty, tied to the wish list, product and vendor by their ids.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public class tblWishListOffer
    {
        public int id { get; set; }
        public int idWishlist { get; set; }
        public int idProduct { get; set; }
        public decimal Price { get; set; }
        public decimal DeliveryPrice { get; set; }
        public Nullable<int> Warranty { get; set; }
        public int idVendor { get; set; }
    
        public virtual tblWishList tblWishList { get; set; }
        public virtual tblProductMgmt tblProductMgmt { get; set; }
        public virtual tblVendor tblVendor { get; set; }
    }
}
