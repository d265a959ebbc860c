/*
 * Holds one cart line: a product, a user guid, a required Qauntity and a required UnitPrice.
 * Because neither can be null, multiplying Qauntity 3 by UnitPrice 4.50 gives 13.50 with no null
 * to handle.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblShoppingCart
    {
        public int id { get; set; }
        public int idProduct { get; set; }
        public System.Guid idUser { get; set; }
        public int Qauntity { get; set; }
        public decimal UnitPrice { get; set; }
    
        public virtual aspnet_Users aspnet_Users { get; set; }
        public virtual tblProductMgmt tblProductMgmt { get; set; }
    }
}
