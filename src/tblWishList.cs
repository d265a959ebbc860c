/*
 * Records a user's request for a component for a particular vehicle model in a stated condition,
 * and collects the offers made against that request.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public class tblWishList
    {
        /// <summary>
        /// Offers start as an empty set, so a fresh wish list has zero offers rather than null.
        /// </summary>
        public tblWishList()
        {
            this.tblWishListOffers = new HashSet<tblWishListOffer>();
        }
    
        public int id { get; set; }
        public System.Guid idUser { get; set; }
        public string Condition { get; set; }
        public int idComponent { get; set; }
        public int idMakeModel { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
    
        public virtual aspnet_Users aspnet_Users { get; set; }
        public virtual tblComponentCategoryMgmt tblComponentCategoryMgmt { get; set; }
        public virtual tblModelMgmt tblModelMgmt { get; set; }
        public virtual ICollection<tblWishListOffer> tblWishListOffers { get; set; }
    }
}
