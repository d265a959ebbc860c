/*
 * Places one page inside one menu, with an optional parent id, a required depth, its own
 * navigation label and title attribute, and optional left and right numbers.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblMenuStructure
    {
        public int id { get; set; }
        public int idMenu { get; set; }
        public int idPage { get; set; }
        /// <summary>
        /// idParent is nullable, so an entry can have no parent id at all.
        /// </summary>
        public Nullable<int> idParent { get; set; }
        public int Depth { get; set; }
        public string NavigationLabel { get; set; }
        public string TitleAttribute { get; set; }
        public Nullable<int> LeftNumber { get; set; }
        public Nullable<int> RightNumber { get; set; }
    
        public virtual tblMenuMgmt tblMenuMgmt { get; set; }
        public virtual tblPageMgmt tblPageMgmt { get; set; }
    }
}
