/*
 * Keeps two optional bool values, Email1 and Email2, for one user identified by the idUser guid
 * and the aspnet_Users reference.
 */
namespace TapsDataAccess.Model
{
    using System;
    
    public partial class tblRegisteredUser
    {
        public int id { get; set; }
        public System.Guid idUser { get; set; }
        public Nullable<bool> Email1 { get; set; }
        public Nullable<bool> Email2 { get; set; }
    
        public virtual aspnet_Users aspnet_Users { get; set; }
    }
}
