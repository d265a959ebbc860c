/*
 * Declares the Guid UserId that TapsEntities sets as this type's key.
 */
namespace TapsDataAccess.Model
{
    public partial class aspnet_Users
    {
        public System.Guid UserId { get; set; }
    }
}
