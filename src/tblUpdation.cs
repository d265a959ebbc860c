/*
 * Holds a table name paired with an optional last-updated timestamp.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public class tblUpdation
    {
        public int id { get; set; }
        public string TableName { get; set; }
        public Nullable<System.DateTime> UpdatedDateTime { get; set; }
    }
}
