/*
 * Declares the int id of tblGoogleMapAddress, which workshops hold in a collection.
 */
namespace TapsDataAccess.Model
{
    public partial class tblGoogleMapAddress
    {
        public int id { get; set; }
    }
}
