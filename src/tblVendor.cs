/*
 * Describes a vendor account: company details, a billing address and contact set, and a parallel
 * branch or warehouse set. It also links the vendor to its owning user and to its products,
 * product backups, recommended components and vehicles, and wish-list offers. The constructor
 * starts every collection as an empty set, so callers can add related records without a null
 * check.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public class tblVendor
    {
        /// <summary>
        /// With empty HashSets, a new vendor reports zero related records rather than null, and the
        /// same object added twice to one set is kept once.
        /// </summary>
        public tblVendor()
        {
            this.tblProductMgmts = new HashSet<tblProductMgmt>();
            this.tblProductMgmtBaks = new HashSet<tblProductMgmtBak>();
            this.tblRecommendedComponents = new HashSet<tblRecommendedComponent>();
            this.tblRecommendedVehicles = new HashSet<tblRecommendedVehicle>();
            this.tblWishListOffers = new HashSet<tblWishListOffer>();
        }
    
        public int id { get; set; }
        /// <summary>
        /// This Guid links the vendor to its aspnet_Users record, which the aspnet_Users navigation
        /// below exposes.
        /// </summary>
        public System.Guid idUser { get; set; }
        public string Password { get; set; }
        public string VendorCode { get; set; }
        public string CompanyName { get; set; }
        public string RegistrationNo { get; set; }
        /// <summary>
        /// The four address lines are free text, and none of them is required or validated here, so
        /// any may be null.
        /// </summary>
        public string BillingAddress1 { get; set; }
        public string BillingAddress2 { get; set; }
        public string BillingAddress3 { get; set; }
        public string BillingAddress4 { get; set; }
        public string PostCode { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Fax1 { get; set; }
        public string Fax2 { get; set; }
        public string Area { get; set; }
        public string Email { get; set; }
        public string VendorWebsite { get; set; }
        public string Attension { get; set; }
        public string BusinessNature { get; set; }
        public string Agent { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// The branch fields mirror the main billing and contact fields one for one, describing a
        /// second location.
        /// </summary>
        public string BranchWarehouseLocation { get; set; }
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
        public string BranchAddress1 { get; set; }
        public string BranchAddress2 { get; set; }
        public string BranchAddress3 { get; set; }
        public string BranchAddress4 { get; set; }
        public string BranchPostCode { get; set; }
        public string BranchAttension { get; set; }
        public string BranchPhone1 { get; set; }
        public string BranchPhone2 { get; set; }
        public string BranchFax1 { get; set; }
        public string BranchFax2 { get; set; }
        public string BranchAgent { get; set; }
        public string BranchArea { get; set; }
        public string BranchEmail { get; set; }
    
        public virtual aspnet_Users aspnet_Users { get; set; }
        public virtual ICollection<tblProductMgmt> tblProductMgmts { get; set; }
        public virtual ICollection<tblProductMgmtBak> tblProductMgmtBaks { get; set; }
        public virtual ICollection<tblRecommendedComponent> tblRecommendedComponents { get; set; }
        public virtual ICollection<tblRecommendedVehicle> tblRecommendedVehicles { get; set; }
        public virtual ICollection<tblWishListOffer> tblWishListOffers { get; set; }
    }
}
