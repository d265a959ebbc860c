/*
 * Records one combination of model, trim, engine and transmission. Each part is held as a required
 * int id and as an object reference, and the class lists the product-vehicle rows that point to
 * the combination.
 */
namespace TapsDataAccess.Model
{
    using System.Collections.Generic;
    
    public partial class tblModelTrimEngineTransmission
    {
        /// <summary>
        /// The product-vehicle set starts empty, never null, on a new combination.
        /// </summary>
        public tblModelTrimEngineTransmission()
        {
            this.tblProductVehicles = new HashSet<tblProductVehicle>();
        }
    
        public int id { get; set; }
        public int idModel { get; set; }
        public int idTrim { get; set; }
        public int idEngine { get; set; }
        public int idTransmission { get; set; }
    
        public virtual tblEngine tblEngine { get; set; }
        public virtual tblModelMgmt tblModelMgmt { get; set; }
        public virtual tblTransmission tblTransmission { get; set; }
        public virtual tblTrimMgmt tblTrimMgmt { get; set; }
        public virtual ICollection<tblProductVehicle> tblProductVehicles { get; set; }
    }
}
