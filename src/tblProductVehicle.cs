/*
 * Ties a product to vehicle data at the make, model, model/trim/engine/transmission combination or
 * year level. Every id is nullable, so a row can name only some of these.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblProductVehicle
    {
        public int id { get; set; }
        public Nullable<int> idProduct { get; set; }
        public Nullable<int> idMake { get; set; }
        /// <summary>
        /// idMakeModel and idModelTrimTransmission sit beside the tblModelMgmt and
        /// tblModelTrimEngineTransmission references even though their names differ.
        /// </summary>
        public Nullable<int> idMakeModel { get; set; }
        public Nullable<int> idModelTrimTransmission { get; set; }
        public Nullable<int> idModelYear { get; set; }
    
        public virtual tblMakeMgmt tblMakeMgmt { get; set; }
        public virtual tblModelMgmt tblModelMgmt { get; set; }
        public virtual tblModelTrimEngineTransmission tblModelTrimEngineTransmission { get; set; }
        public virtual tblYearMgmt tblYearMgmt { get; set; }
        public virtual tblProductMgmt tblProductMgmt { get; set; }
    }
}
