/*
 * Declares the int id that cities and workshops reference through idState.
 */
namespace TapsDataAccess.Model
{
    public partial class tblCountryStateMgmt
    {
        public int id { get; set; }
    }
}
