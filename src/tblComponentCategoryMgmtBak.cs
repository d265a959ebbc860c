/*
 * Declares the int id that tblProductMgmtBak rows reference through idComponent.
 */
namespace TapsDataAccess.Model
{
    public partial class tblComponentCategoryMgmtBak
    {
        public int id { get; set; }
    }
}
