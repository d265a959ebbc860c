/*
 * Adds a required year id and year reference to the model/trim/engine/transmission combination.
 * Unlike tblModelTrimEngineTransmission, it has no product-vehicle collection.
 */
namespace TapsDataAccess.Model
{
    public partial class tblModelTrimEngineTransmissionYear
    {
        public int id { get; set; }
        public int idModel { get; set; }
        public int idTrim { get; set; }
        public int idEngine { get; set; }
        public int idTransmission { get; set; }
        /// <summary>
        /// Each id is a non-nullable int, so an id that was never set reads as 0 rather than null.
        /// </summary>
        public int idYear { get; set; }
    
        public virtual tblEngine tblEngine { get; set; }
        public virtual tblModelMgmt tblModelMgmt { get; set; }
        public virtual tblTransmission tblTransmission { get; set; }
        public virtual tblTrimMgmt tblTrimMgmt { get; set; }
        public virtual tblYearMgmt tblYearMgmt { get; set; }
    }
}
