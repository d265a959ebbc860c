/*
 * Holds an individual seller's application, with name, ID or passport number, phone, email and
 * address, unlinked to other records.
 */
namespace TapsDataAccess.Model
{
    public class tblVendor_SellerApplication
    {
        public int id { get; set; }
        public string Name { get; set; }
        public string IC_PassportNo { get; set; }
        public string PhoneNo { get; set; }
        public string EmailAddress { get; set; }
        public string VendorAddress { get; set; }
    }
}
