/*
 * Describes a content page by title, description, type, image URL, slug and an optional Parent
 * number. It also lists the menu-structure entries and metadata pairs that point to it.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblPageMgmt
    {
        public tblPageMgmt()
        {
            this.tblMenuStructures = new HashSet<tblMenuStructure>();
            this.tblPageMetaMgmts = new HashSet<tblPageMetaMgmt>();
        }
    
        public int id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Parent is a plain nullable int with no page reference beside it, so nothing here
        /// resolves it to another page.
        /// </summary>
        public Nullable<int> Parent { get; set; }
        public string PageType { get; set; }
        public string pageImageUrl { get; set; }
        public string Slug { get; set; }
    
        public virtual ICollection<tblMenuStructure> tblMenuStructures { get; set; }
        public virtual ICollection<tblPageMetaMgmt> tblPageMetaMgmts { get; set; }
    }
}
