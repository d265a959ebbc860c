/*
 * Declares the int id of the component category row type.
 */
namespace TapsDataAccess.Model
{
    public partial class tblComponentCategoryMgmt
    {
        public int id { get; set; }
    }
}
