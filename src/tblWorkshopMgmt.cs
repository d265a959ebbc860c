/*
 * Describes a workshop with its contact details, address, image and an optional verified flag. It
 * is placed by country, state and city ids that match the three location navigations, and linked
 * to a set of map address records that starts empty.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public class tblWorkshopMgmt
    {
        public tblWorkshopMgmt()
        {
            this.tblGoogleMapAddresses = new HashSet<tblGoogleMapAddress>();
        }
    
        public int id { get; set; }
        public int idCountry { get; set; }
        public int idState { get; set; }
        public int idCity { get; set; }
        public string PersonInCharge { get; set; }
        public string ContactNumber { get; set; }
        public string CompanyNumber { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// Because this is nullable, it has three states: true, false and unset (null). Callers
        /// must treat null separately from false.
        /// </summary>
        public Nullable<bool> Verified { get; set; }
    
        public virtual tblCountryMgmt tblCountryMgmt { get; set; }
        public virtual tblCountryStateMgmt tblCountryStateMgmt { get; set; }
        public virtual tblStateCityMgmt tblStateCityMgmt { get; set; }
        public virtual ICollection<tblGoogleMapAddress> tblGoogleMapAddresses { get; set; }
    }
}
