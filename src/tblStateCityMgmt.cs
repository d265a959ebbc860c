/*
 * Represents a city within one state, through idState with the tblCountryStateMgmt reference. It
 * has a name, short name, optional sequence number and audit fields, and lists delivery addresses
 * and workshops linked to the city.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblStateCityMgmt
    {
        /// <summary>
        /// Both collections start as empty sets, never null, on a new city.
        /// </summary>
        public tblStateCityMgmt()
        {
            this.tblDeliveryAddresses = new HashSet<tblDeliveryAddress>();
            this.tblWorkshopMgmts = new HashSet<tblWorkshopMgmt>();
        }
    
        public int id { get; set; }
        public int idState { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public Nullable<int> Seq { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual tblCountryStateMgmt tblCountryStateMgmt { get; set; }
        public virtual ICollection<tblDeliveryAddress> tblDeliveryAddresses { get; set; }
        public virtual ICollection<tblWorkshopMgmt> tblWorkshopMgmts { get; set; }
    }
}
