/*
 * Pairs one model with one trim, with an optional sequence number and created/modified audit
 * fields.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblModelTrimMgmt
    {
        public int id { get; set; }
        public int idModel { get; set; }
        public int idTrim { get; set; }
        /// <summary>
        /// Seq is nullable, so any sort by it has to place null values explicitly.
        /// </summary>
        public Nullable<int> Seq { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual tblModelMgmt tblModelMgmt { get; set; }
        public virtual tblTrimMgmt tblTrimMgmt { get; set; }
    }
}
