/*
 * Declares the int id that workshops reference through idCountry.
 */
namespace TapsDataAccess.Model
{
    public partial class tblCountryMgmt
    {
        public int id { get; set; }
    }
}
