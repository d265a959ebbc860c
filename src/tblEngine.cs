/*
 * Declares the int id that combination rows reference through idEngine.
 */
namespace TapsDataAccess.Model
{
    public partial class tblEngine
    {
        public int id { get; set; }
    }
}
