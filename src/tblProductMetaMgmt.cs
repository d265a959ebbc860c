/*
 * Attaches one key/value pair to a product through idProduct and the tblProductMgmt reference.
 */
namespace TapsDataAccess.Model
{
    public partial class tblProductMetaMgmt
    {
        public int id { get; set; }
        public int idProduct { get; set; }
        public string MetaKey { get; set; }
        public string MetaValue { get; set; }
    
        public virtual tblProductMgmt tblProductMgmt { get; set; }
    }
}
