/*
 * Describes one stored media file by file name, author, caption, description and name, and holds
 * the product-image links that attach it to products.
 */
namespace TapsDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblMediaMgmt
    {
        public tblMediaMgmt()
        {
            this.tblProductImages = new HashSet<tblProductImage>();
        }
    
        public int id { get; set; }
        public string FileName { get; set; }
        public string Author { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// AltText holds a nullable integer, so any code that reads it has to handle null.
        /// </summary>
        public Nullable<int> AltText { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<tblProductImage> tblProductImages { get; set; }
    }
}
