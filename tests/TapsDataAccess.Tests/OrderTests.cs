/*
 * Saves one order with a customer, two statuses, two items and two payment summaries, reloads it
 * in a new context and follows each relationship out of tblOrder and back. The main check is that
 * the three links into the status table, namely order status, shipping status and each item's own
 * status, land in separate collections.
 */
using System;
using System.Linq;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class OrderTests
    {
        [Fact]
        public void OrderLoadsItsCustomerItemsBothStatusesAndPayments()
        {
            using var database = new Database();
            var customer = new aspnet_Users();
            var placed = new tblOrderStatu { id = 1, OrderStatus = "Placed" };
            var shipped = new tblOrderStatu { id = 2, OrderStatus = "Shipped" };
            var category = new tblComponentCategoryMgmt();
            var order = new tblOrder { id = 7, aspnet_Users = customer, tblOrderStatu = placed, tblOrderStatu1 = shipped, OrderTotal = 135.00m, CreatedOnUtc = new DateTime(2026, 12, 1, 9, 30, 0) };
            order.tblOrderItems.Add(new tblOrderItem { tblProductMgmt = new tblProductMgmt { id = 20, Name = "Brake pad", tblComponentCategoryMgmt = category }, tblOrderStatu = placed, Quantity = 2 });
            order.tblOrderItems.Add(new tblOrderItem { tblProductMgmt = new tblProductMgmt { id = 21, Name = "Oil filter", tblComponentCategoryMgmt = category }, tblOrderStatu = shipped, Quantity = 1 });
            order.tblPaymentSummaries.Add(new tblPaymentSummary { RefNo = "R1", TxnStatus = "declined", TxnAmt = "135.00" });
            order.tblPaymentSummaries.Add(new tblPaymentSummary { RefNo = "R2", TxnStatus = "paid", TxnAmt = "135.00" });
            database.Save(order);

            using var db = database.Open();
            var loaded = db.tblOrders.Single();
            Assert.Equal((customer.UserId, customer.UserId, 135.00m, new DateTime(2026, 12, 1, 9, 30, 0)), (loaded.CustomerId, loaded.aspnet_Users.UserId, loaded.OrderTotal.Value, loaded.CreatedOnUtc));
            Assert.Equal((1, 2, "Placed", "Shipped"), (loaded.OrderStatusId.Value, loaded.ShippingStatusId.Value, loaded.tblOrderStatu.OrderStatus, loaded.tblOrderStatu1.OrderStatus));
            // Placed (id 1) is only the order status and shipped (id 2) only the shipping status,
            // so each holds the order in one collection and not the other.
            Assert.Same(loaded, loaded.tblOrderStatu.tblOrders.Single());
            Assert.Same(loaded, loaded.tblOrderStatu1.tblOrders1.Single());
            Assert.Empty(loaded.tblOrderStatu.tblOrders1);
            Assert.Empty(loaded.tblOrderStatu1.tblOrders);

            // Tuples sort by product name first, so Brake pad (product 20, status 1, quantity 2)
            // comes before Oil filter.
            Assert.Equal(new[] { ("Brake pad", 7, 20, 1, 2), ("Oil filter", 7, 21, 2, 1) },
                loaded.tblOrderItems.Select(i => (i.tblProductMgmt.Name, i.OrderId, i.ProductId.Value, i.idOrderStatus.Value, i.Quantity.Value)).OrderBy(i => i));
            // Only the Oil filter item uses status 2, so the shipping status's item list has just
            // that row.
            Assert.Equal("Oil filter", loaded.tblOrderStatu1.tblOrderItems.Single().tblProductMgmt.Name);
            Assert.Same(loaded, db.tblProductMgmts.Find(20).tblOrderItems.Single().tblOrder);
            Assert.Equal(new[] { ("R1", "declined", 7), ("R2", "paid", 7) }, loaded.tblPaymentSummaries.Select(p => (p.RefNo, p.TxnStatus, p.OrderId.Value)).OrderBy(p => p));
        }
    }
}
