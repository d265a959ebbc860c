/*
 * Represents a model under one make, through idMake plus the tblMakeMgmt reference, with an
 * optional sort number and audit fields. Several kinds of rows point back to it: trim pairings,
 * engine/transmission combinations with and without a year, wish-list rows and product-vehicle
 * links.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblModelMgmt
    {
        /// <summary>
        /// All five collections start as empty sets, so a new model has no null child collection
        /// unless a setter later replaces one.
        /// </summary>
        public tblModelMgmt()
        {
            this.tblModelTrimMgmts = new HashSet<tblModelTrimMgmt>();
            this.tblWishLists = new HashSet<tblWishList>();
            this.tblModelTrimEngineTransmissionYears = new HashSet<tblModelTrimEngineTransmissionYear>();
            this.tblModelTrimEngineTransmissions = new HashSet<tblModelTrimEngineTransmission>();
            this.tblProductVehicles = new HashSet<tblProductVehicle>();
        }
    
        public int id { get; set; }
        public int idMake { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Seq is nullable, so any ordering by it has to decide where models with no value go.
        /// </summary>
        public Nullable<int> Seq { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual tblMakeMgmt tblMakeMgmt { get; set; }
        public virtual ICollection<tblModelTrimMgmt> tblModelTrimMgmts { get; set; }
        public virtual ICollection<tblWishList> tblWishLists { get; set; }
        public virtual ICollection<tblModelTrimEngineTransmissionYear> tblModelTrimEngineTransmissionYears { get; set; }
        public virtual ICollection<tblModelTrimEngineTransmission> tblModelTrimEngineTransmissions { get; set; }
        public virtual ICollection<tblProductVehicle> tblProductVehicles { get; set; }
    }
}
