/*
 * Declares the int id of the delivery address row type.
 */
namespace TapsDataAccess.Model
{
    public partial class tblDeliveryAddress
    {
        public int id { get; set; }
    }
}
