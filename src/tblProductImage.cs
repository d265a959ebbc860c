/*
 * Links one product to one media item by two required ids, each paired with an object reference.
 */
namespace TapsDataAccess.Model
{
    public partial class tblProductImage
    {
        public int id { get; set; }
        public int idProduct { get; set; }
        public int idMedia { get; set; }
    
        public virtual tblMediaMgmt tblMediaMgmt { get; set; }
        public virtual tblProductMgmt tblProductMgmt { get; set; }
    }
}
