/*
 * Represents a trim by its Trim text and audit fields. It gathers three kinds of rows that refer
 * to it: model/trim pairings, and model/trim/engine/transmission combinations with and without a
 * year.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblTrimMgmt
    {
        /// <summary>
        /// The three collections start as empty sets; because they are HashSets, adding the same
        /// instance twice keeps only one entry.
        /// </summary>
        public tblTrimMgmt()
        {
            this.tblModelTrimMgmts = new HashSet<tblModelTrimMgmt>();
            this.tblModelTrimEngineTransmissionYears = new HashSet<tblModelTrimEngineTransmissionYear>();
            this.tblModelTrimEngineTransmissions = new HashSet<tblModelTrimEngineTransmission>();
        }
    
        public int id { get; set; }
        public string Trim { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual ICollection<tblModelTrimMgmt> tblModelTrimMgmts { get; set; }
        public virtual ICollection<tblModelTrimEngineTransmissionYear> tblModelTrimEngineTransmissionYears { get; set; }
        public virtual ICollection<tblModelTrimEngineTransmission> tblModelTrimEngineTransmissions { get; set; }
    }
}
