/*
 * Names one status and lists the order items and orders that refer to it. It keeps two separate
 * order sets, tblOrders and tblOrders1, in line with tblOrder carrying two references of this
 * type.
 */
namespace TapsDataAccess.Model
{
    using System.Collections.Generic;
    
    public partial class tblOrderStatu
    {
        /// <summary>
        /// All three sets start empty, never null.
        /// </summary>
        public tblOrderStatu()
        {
            this.tblOrderItems = new HashSet<tblOrderItem>();
            this.tblOrders = new HashSet<tblOrder>();
            this.tblOrders1 = new HashSet<tblOrder>();
        }
    
        public int id { get; set; }
        public string OrderStatus { get; set; }
    
        public virtual ICollection<tblOrderItem> tblOrderItems { get; set; }
        public virtual ICollection<tblOrder> tblOrders { get; set; }
        public virtual ICollection<tblOrder> tblOrders1 { get; set; }
    }
}
