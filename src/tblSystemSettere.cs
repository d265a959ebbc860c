/*
 * Holds one setting as a type, key and value triple of strings, with optional created and modified
 * timestamps and no references to other rows.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblSystemSettere
    {
        public int id { get; set; }
        public string ObjType { get; set; }
        public string ObjKey { get; set; }
        public string ObjValue { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}
