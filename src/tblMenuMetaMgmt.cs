/*
 * Stores one key/value pair for a menu, keeping idMenu next to the tblMenuMgmt reference.
 */
namespace TapsDataAccess.Model
{
    public partial class tblMenuMetaMgmt
    {
        public int id { get; set; }
        public int idMenu { get; set; }
        public string MetaKey { get; set; }
        public string MetaValue { get; set; }
    
        public virtual tblMenuMgmt tblMenuMgmt { get; set; }
    }
}
