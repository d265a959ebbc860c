/*
 * Defines a menu by its label and holds the metadata pairs and menu-structure entries whose
 * tblMenuMgmt reference points at it.
 */
namespace TapsDataAccess.Model
{
    using System.Collections.Generic;
    
    public partial class tblMenuMgmt
    {
        /// <summary>
        /// Empty sets on construction keep both collections non-null for a new menu.
        /// </summary>
        public tblMenuMgmt()
        {
            this.tblMenuMetaMgmts = new HashSet<tblMenuMetaMgmt>();
            this.tblMenuStructures = new HashSet<tblMenuStructure>();
        }
    
        public int id { get; set; }
        public string MenuLabel { get; set; }
    
        public virtual ICollection<tblMenuMetaMgmt> tblMenuMetaMgmts { get; set; }
        public virtual ICollection<tblMenuStructure> tblMenuStructures { get; set; }
    }
}
