/*
 * Records one user's review text and rating for a product, with an optional creation time.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public class tblUserReview
    {
        public int id { get; set; }
        public System.Guid idUser { get; set; }
        public string Review { get; set; }
        /// <summary>
        /// The rating is stored as free text, and no numeric range is enforced here.
        /// </summary>
        public string Rate { get; set; }
        public int idProduct { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
    
        public virtual aspnet_Users aspnet_Users { get; set; }
        public virtual tblProductMgmt tblProductMgmt { get; set; }
    }
}
