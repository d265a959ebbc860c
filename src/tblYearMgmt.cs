/*
 * Stores a year as text and links it to the model, trim, engine and transmission combinations and
 * the product vehicles that use it. Both collections start empty in the constructor.
 */
namespace TapsDataAccess.Model
{
    using System.Collections.Generic;
    
    public class tblYearMgmt
    {
        public tblYearMgmt()
        {
            this.tblModelTrimEngineTransmissionYears = new HashSet<tblModelTrimEngineTransmissionYear>();
            this.tblProductVehicles = new HashSet<tblProductVehicle>();
        }
    
        public int id { get; set; }
        public string Year { get; set; }
    
        public virtual ICollection<tblModelTrimEngineTransmissionYear> tblModelTrimEngineTransmissionYears { get; set; }
        public virtual ICollection<tblProductVehicle> tblProductVehicles { get; set; }
    }
}
