/*
 * Records a component name suggested under one vendor, with a remark and a required bool Flag that
 * defaults to false.
 */
namespace TapsDataAccess.Model
{
    public partial class tblRecommendedComponent
    {
        public int id { get; set; }
        public int idVendor { get; set; }
        public string ComponentName { get; set; }
        public string Remark { get; set; }
        public bool Flag { get; set; }
    
        public virtual tblVendor tblVendor { get; set; }
    }
}
