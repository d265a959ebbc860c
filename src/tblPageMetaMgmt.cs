/*
 * Stores one key/value pair for a page, keeping idPage next to the tblPageMgmt reference.
 */
namespace TapsDataAccess.Model
{
    public partial class tblPageMetaMgmt
    {
        public int id { get; set; }
        public int idPage { get; set; }
        public string MetaKey { get; set; }
        public string MetaValue { get; set; }
    
        public virtual tblPageMgmt tblPageMgmt { get; set; }
    }
}
