/*
 * Represents a transmission by name with created/modified audit fields. It lists the
 * model/trim/engine combinations, with and without a year, that point back to it through their
 * tblTransmission reference.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblTransmission
    {
        /// <summary>
        /// Both sets start empty, so a new transmission has non-null collections.
        /// </summary>
        public tblTransmission()
        {
            this.tblModelTrimEngineTransmissionYears = new HashSet<tblModelTrimEngineTransmissionYear>();
            this.tblModelTrimEngineTransmissions = new HashSet<tblModelTrimEngineTransmission>();
        }
    
        public int id { get; set; }
        public string Name { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual ICollection<tblModelTrimEngineTransmissionYear> tblModelTrimEngineTransmissionYears { get; set; }
        public virtual ICollection<tblModelTrimEngineTransmission> tblModelTrimEngineTransmissions { get; set; }
    }
}
