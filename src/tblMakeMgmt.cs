/*
 * Represents a vehicle make with a name and created/modified audit fields. It also holds the model
 * and product-vehicle records whose own tblMakeMgmt reference points back to this make.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblMakeMgmt
    {
        /// <summary>
        /// Starts both collections as empty sets rather than null, so callers can add children to a
        /// new make without checking first.
        /// </summary>
        public tblMakeMgmt()
        {
            this.tblModelMgmts = new HashSet<tblModelMgmt>();
            this.tblProductVehicles = new HashSet<tblProductVehicle>();
        }
    
        public int id { get; set; }
        public string Make { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual ICollection<tblModelMgmt> tblModelMgmts { get; set; }
        public virtual ICollection<tblProductVehicle> tblProductVehicles { get; set; }
    }
}
