/*
 * Checks the buyer-facing tables: a wish list with two vendor offers, a cart line, a review and a
 * registration, all tied to one buyer and one product. One Database.Save call stores them, so the
 * shared buyer, category and product each become a single row. A new context then reads them back
 * with lazy loading, and every foreign key and inverse collection is compared with the values set
 * up here.
 */
using System.Linq;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class BuyerTests
    {
        [Fact]
        public void CartWishListOffersReviewAndRegistrationLoadBackForTheBuyer()
        {
            using var database = new Database();
            var buyer = new aspnet_Users();
            var category = new tblComponentCategoryMgmt { id = 2 };
            var model = new tblModelMgmt { id = 3, Name = "Saga", tblMakeMgmt = new tblMakeMgmt { Make = "Proton" } };
            var product = new tblProductMgmt { id = 4, Name = "Headlamp", tblComponentCategoryMgmt = category };
            var wish = new tblWishList { id = 5, aspnet_Users = buyer, tblComponentCategoryMgmt = category, tblModelMgmt = model, Condition = "used" };
            wish.tblWishListOffers.Add(new tblWishListOffer { tblProductMgmt = product, Price = 120.00m, DeliveryPrice = 15.00m, Warranty = 3, tblVendor = new tblVendor { id = 6, CompanyName = "Jaya Auto", aspnet_Users = new aspnet_Users() } });
            wish.tblWishListOffers.Add(new tblWishListOffer { tblProductMgmt = product, Price = 110.00m, DeliveryPrice = 30.00m, tblVendor = new tblVendor { id = 7, CompanyName = "Maju Parts", aspnet_Users = new aspnet_Users() } });
            database.Save(wish,
                new tblShoppingCart { aspnet_Users = buyer, tblProductMgmt = product, Qauntity = 2, UnitPrice = 99.90m },
                new tblUserReview { aspnet_Users = buyer, tblProductMgmt = product, Rate = "4", Review = "Fits well" },
                new tblRegisteredUser { aspnet_Users = buyer, Email1 = true });

            using var db = database.Open();
            var loaded = db.tblWishLists.Single();
            // No foreign key was set by hand; the save fills them from the navigations, so this
            // shows idComponent went to category 2 and idMakeModel to model 3.
            Assert.Equal((buyer.UserId, 2, 3, "used"), (loaded.idUser, loaded.idComponent, loaded.idMakeModel, loaded.Condition));
            Assert.Equal((buyer.UserId, 2, "Saga"), (loaded.aspnet_Users.UserId, loaded.tblComponentCategoryMgmt.id, loaded.tblModelMgmt.Name));
            // The lazy load from the model back to its wish lists returns the very row already
            // tracked in this context, not a copy.
            Assert.Same(loaded, loaded.tblModelMgmt.tblWishLists.Single());
            // Offers are compared in company-name order; the second offer never set Warranty, so
            // it reads back as null.
            Assert.Equal(new[] { ("Jaya Auto", 6, 4, 5, 120.00m, 15.00m, (int?)3), ("Maju Parts", 7, 4, 5, 110.00m, 30.00m, null) },
                loaded.tblWishListOffers.Select(o => (o.tblVendor.CompanyName, o.idVendor, o.idProduct, o.idWishlist, o.Price, o.DeliveryPrice, o.Warranty)).OrderBy(o => o.CompanyName));
            Assert.Same(loaded, db.tblVendors.Find(7).tblWishListOffers.Single().tblWishList);

            var loadedProduct = db.tblProductMgmts.Single();
            // Both offers point at the one product, so its offer collection holds two.
            Assert.Equal(2, loadedProduct.tblWishListOffers.Count);
            var cart = loadedProduct.tblShoppingCarts.Single();
            Assert.Equal((buyer.UserId, buyer.UserId, 4, 2, 99.90m), (cart.idUser, cart.aspnet_Users.UserId, cart.idProduct, cart.Qauntity, cart.UnitPrice));
            var review = loadedProduct.tblUserReviews.Single();
            Assert.Equal((buyer.UserId, buyer.UserId, 4, "4", "Fits well"), (review.idUser, review.aspnet_Users.UserId, review.idProduct, review.Rate, review.Review));
            var registered = db.tblRegisteredUsers.Single();
            Assert.Equal((buyer.UserId, buyer.UserId, true), (registered.idUser, registered.aspnet_Users.UserId, registered.Email1.Value));
        }
    }
}
