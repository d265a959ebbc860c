/*
 * Maps products, vendors, vehicles, orders, site content and places onto a relational database
 * through Entity Framework Core. The caller supplies the provider and connection in the options,
 * and the context adds lazy-loading proxies itself, so navigations on rows read through it load on
 * first use. OnModelCreating sets the user key and, for each relationship, the foreign-key
 * property and any inverse collection, because the id-prefixed key names match no convention. The
 * DbSet properties are the entry points for querying and adding.
 */
namespace TapsDataAccess.Model
{
    using Microsoft.EntityFrameworkCore;
    
    public partial class TapsEntities : DbContext
    {
        /// <summary>
        /// The context has no provider of its own; the example passes a SQLite file and the tests
        /// pass a shared in-memory connection.
        /// </summary>
        public TapsEntities(DbContextOptions<TapsEntities> options)
            : base(options)
        {
        }
    
        /// <summary>
        /// Runs for every context instance on top of the options passed to the constructor, so lazy
        /// loading is on whatever options were supplied; the example and the tests read navigations
        /// such as tblModelMgmts without Include and depend on it.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseLazyLoadingProxies();
        }
    
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // UserId fits neither key name that convention looks for, so it is set here; every
            // relationship below that ends at aspnet_Users, through CustomerId or idUser, joins on
            // it.
            modelBuilder.Entity<aspnet_Users>().HasKey(e => e.UserId);
    
            // A make owns models through idMake, and tblModelTrimMgmt links a model to a trim; in
            // the vehicle test, model 10 and trim 20 give a link row with idModel 10 and idTrim
            // 20.
            modelBuilder.Entity<tblModelMgmt>().HasOne(e => e.tblMakeMgmt).WithMany(e => e.tblModelMgmts).HasForeignKey(e => e.idMake);
            modelBuilder.Entity<tblModelTrimMgmt>().HasOne(e => e.tblModelMgmt).WithMany(e => e.tblModelTrimMgmts).HasForeignKey(e => e.idModel);
            modelBuilder.Entity<tblModelTrimMgmt>().HasOne(e => e.tblTrimMgmt).WithMany(e => e.tblModelTrimMgmts).HasForeignKey(e => e.idTrim);
            // The engine side uses WithMany() with no argument, so tblEngine has no collection
            // back to these rows, while model, trim and transmission each get one.
            modelBuilder.Entity<tblModelTrimEngineTransmission>().HasOne(e => e.tblModelMgmt).WithMany(e => e.tblModelTrimEngineTransmissions).HasForeignKey(e => e.idModel);
            modelBuilder.Entity<tblModelTrimEngineTransmission>().HasOne(e => e.tblTrimMgmt).WithMany(e => e.tblModelTrimEngineTransmissions).HasForeignKey(e => e.idTrim);
            modelBuilder.Entity<tblModelTrimEngineTransmission>().HasOne(e => e.tblEngine).WithMany().HasForeignKey(e => e.idEngine);
            modelBuilder.Entity<tblModelTrimEngineTransmission>().HasOne(e => e.tblTransmission).WithMany(e => e.tblModelTrimEngineTransmissions).HasForeignKey(e => e.idTransmission);
            // The year rows repeat the four links above, each with its own inverse collection, and
            // add idYear to tblYearMgmt.
            modelBuilder.Entity<tblModelTrimEngineTransmissionYear>().HasOne(e => e.tblModelMgmt).WithMany(e => e.tblModelTrimEngineTransmissionYears).HasForeignKey(e => e.idModel);
            modelBuilder.Entity<tblModelTrimEngineTransmissionYear>().HasOne(e => e.tblTrimMgmt).WithMany(e => e.tblModelTrimEngineTransmissionYears).HasForeignKey(e => e.idTrim);
            modelBuilder.Entity<tblModelTrimEngineTransmissionYear>().HasOne(e => e.tblEngine).WithMany().HasForeignKey(e => e.idEngine);
            modelBuilder.Entity<tblModelTrimEngineTransmissionYear>().HasOne(e => e.tblTransmission).WithMany(e => e.tblModelTrimEngineTransmissionYears).HasForeignKey(e => e.idTransmission);
            modelBuilder.Entity<tblModelTrimEngineTransmissionYear>().HasOne(e => e.tblYearMgmt).WithMany(e => e.tblModelTrimEngineTransmissionYears).HasForeignKey(e => e.idYear);
    
            // A product's category has no inverse collection; the tblProductMgmtBak rows point
            // idComponent at tblComponentCategoryMgmtBak instead, and list under the vendor in the
            // separate tblProductMgmtBaks collection.
            modelBuilder.Entity<tblProductMgmt>().HasOne(e => e.tblComponentCategoryMgmt).WithMany().HasForeignKey(e => e.idComponent);
            modelBuilder.Entity<tblProductMgmt>().HasOne(e => e.tblVendor).WithMany(e => e.tblProductMgmts).HasForeignKey(e => e.idVendor);
            modelBuilder.Entity<tblProductMgmtBak>().HasOne(e => e.tblComponentCategoryMgmtBak).WithMany().HasForeignKey(e => e.idComponent);
            modelBuilder.Entity<tblProductMgmtBak>().HasOne(e => e.tblVendor).WithMany(e => e.tblProductMgmtBaks).HasForeignKey(e => e.idVendor);
            modelBuilder.Entity<tblProductImage>().HasOne(e => e.tblProductMgmt).WithMany(e => e.tblProductImages).HasForeignKey(e => e.idProduct);
            modelBuilder.Entity<tblProductImage>().HasOne(e => e.tblMediaMgmt).WithMany(e => e.tblProductImages).HasForeignKey(e => e.idMedia);
            modelBuilder.Entity<tblProductMetaMgmt>().HasOne(e => e.tblProductMgmt).WithMany(e => e.tblProductMetaMgmts).HasForeignKey(e => e.idProduct);
            // The key names do not say their targets: idMakeModel holds a tblModelMgmt id,
            // idModelTrimTransmission a tblModelTrimEngineTransmission id and idModelYear a
            // tblYearMgmt id. In the catalogue test, the City fit (model 4, combination 6, year 7)
            // stores 4, 6 and 7, and the Civic fit leaves the last two null.
            modelBuilder.Entity<tblProductVehicle>().HasOne(e => e.tblProductMgmt).WithMany(e => e.tblProductVehicles).HasForeignKey(e => e.idProduct);
            modelBuilder.Entity<tblProductVehicle>().HasOne(e => e.tblMakeMgmt).WithMany(e => e.tblProductVehicles).HasForeignKey(e => e.idMake);
            modelBuilder.Entity<tblProductVehicle>().HasOne(e => e.tblModelMgmt).WithMany(e => e.tblProductVehicles).HasForeignKey(e => e.idMakeModel);
            modelBuilder.Entity<tblProductVehicle>().HasOne(e => e.tblModelTrimEngineTransmission).WithMany(e => e.tblProductVehicles).HasForeignKey(e => e.idModelTrimTransmission);
            modelBuilder.Entity<tblProductVehicle>().HasOne(e => e.tblYearMgmt).WithMany(e => e.tblProductVehicles).HasForeignKey(e => e.idModelYear);
            modelBuilder.Entity<tblRecommendedComponent>().HasOne(e => e.tblVendor).WithMany(e => e.tblRecommendedComponents).HasForeignKey(e => e.idVendor);
            modelBuilder.Entity<tblRecommendedVehicle>().HasOne(e => e.tblVendor).WithMany(e => e.tblRecommendedVehicles).HasForeignKey(e => e.idVendor);
    
            modelBuilder.Entity<tblOrder>().HasOne(e => e.aspnet_Users).WithMany().HasForeignKey(e => e.CustomerId);
            // Two links into the same status table stay separate because each names its own key
            // and collection: with placed as 1 and shipped as 2, placed.tblOrders holds the order,
            // and placed.tblOrders1 stays empty.
            modelBuilder.Entity<tblOrder>().HasOne(e => e.tblOrderStatu).WithMany(e => e.tblOrders).HasForeignKey(e => e.OrderStatusId);
            modelBuilder.Entity<tblOrder>().HasOne(e => e.tblOrderStatu1).WithMany(e => e.tblOrders1).HasForeignKey(e => e.ShippingStatusId);
            modelBuilder.Entity<tblOrderItem>().HasOne(e => e.tblOrder).WithMany(e => e.tblOrderItems).HasForeignKey(e => e.OrderId);
            modelBuilder.Entity<tblOrderItem>().HasOne(e => e.tblProductMgmt).WithMany(e => e.tblOrderItems).HasForeignKey(e => e.ProductId);
            // A third link into tblOrderStatu gives each item its own status through
            // idOrderStatus, listed in the status's tblOrderItems.
            modelBuilder.Entity<tblOrderItem>().HasOne(e => e.tblOrderStatu).WithMany(e => e.tblOrderItems).HasForeignKey(e => e.idOrderStatus);
            modelBuilder.Entity<tblPaymentSummary>().HasOne(e => e.tblOrder).WithMany(e => e.tblPaymentSummaries).HasForeignKey(e => e.OrderId);
    
            // Vendors, registered users, carts, reviews and wish lists each join aspnet_Users
            // through idUser, always with WithMany(), so the user row has no collections for them.
            modelBuilder.Entity<tblVendor>().HasOne(e => e.aspnet_Users).WithMany().HasForeignKey(e => e.idUser);
            modelBuilder.Entity<tblRegisteredUser>().HasOne(e => e.aspnet_Users).WithMany().HasForeignKey(e => e.idUser);
            modelBuilder.Entity<tblShoppingCart>().HasOne(e => e.aspnet_Users).WithMany().HasForeignKey(e => e.idUser);
            modelBuilder.Entity<tblShoppingCart>().HasOne(e => e.tblProductMgmt).WithMany(e => e.tblShoppingCarts).HasForeignKey(e => e.idProduct);
            modelBuilder.Entity<tblUserReview>().HasOne(e => e.aspnet_Users).WithMany().HasForeignKey(e => e.idUser);
            modelBuilder.Entity<tblUserReview>().HasOne(e => e.tblProductMgmt).WithMany(e => e.tblUserReviews).HasForeignKey(e => e.idProduct);
            modelBuilder.Entity<tblWishList>().HasOne(e => e.aspnet_Users).WithMany().HasForeignKey(e => e.idUser);
            modelBuilder.Entity<tblWishList>().HasOne(e => e.tblComponentCategoryMgmt).WithMany().HasForeignKey(e => e.idComponent);
            // The wish list uses idMakeModel for tblModelMgmt, the same key name as
            // product-vehicle rows; an offer is reachable from its wish list, its product and its
            // vendor.
            modelBuilder.Entity<tblWishList>().HasOne(e => e.tblModelMgmt).WithMany(e => e.tblWishLists).HasForeignKey(e => e.idMakeModel);
            modelBuilder.Entity<tblWishListOffer>().HasOne(e => e.tblWishList).WithMany(e => e.tblWishListOffers).HasForeignKey(e => e.idWishlist);
            modelBuilder.Entity<tblWishListOffer>().HasOne(e => e.tblProductMgmt).WithMany(e => e.tblWishListOffers).HasForeignKey(e => e.idProduct);
            modelBuilder.Entity<tblWishListOffer>().HasOne(e => e.tblVendor).WithMany(e => e.tblWishListOffers).HasForeignKey(e => e.idVendor);
    
            // Menu meta and structure rows hang off a menu by idMenu; structure rows also point at
            // a page by idPage.
            modelBuilder.Entity<tblMenuMetaMgmt>().HasOne(e => e.tblMenuMgmt).WithMany(e => e.tblMenuMetaMgmts).HasForeignKey(e => e.idMenu);
            modelBuilder.Entity<tblMenuStructure>().HasOne(e => e.tblMenuMgmt).WithMany(e => e.tblMenuStructures).HasForeignKey(e => e.idMenu);
            modelBuilder.Entity<tblMenuStructure>().HasOne(e => e.tblPageMgmt).WithMany(e => e.tblMenuStructures).HasForeignKey(e => e.idPage);
            modelBuilder.Entity<tblPageMetaMgmt>().HasOne(e => e.tblPageMgmt).WithMany(e => e.tblPageMetaMgmts).HasForeignKey(e => e.idPage);
    
            // Of the place links, only the city keeps a collection of the workshops that point at
            // it.
            modelBuilder.Entity<tblStateCityMgmt>().HasOne(e => e.tblCountryStateMgmt).WithMany().HasForeignKey(e => e.idState);
            modelBuilder.Entity<tblWorkshopMgmt>().HasOne(e => e.tblCountryMgmt).WithMany().HasForeignKey(e => e.idCountry);
            modelBuilder.Entity<tblWorkshopMgmt>().HasOne(e => e.tblCountryStateMgmt).WithMany().HasForeignKey(e => e.idState);
            modelBuilder.Entity<tblWorkshopMgmt>().HasOne(e => e.tblStateCityMgmt).WithMany(e => e.tblWorkshopMgmts).HasForeignKey(e => e.idCity);
        }
    
        /// <summary>
        /// The example and the tests start their reads from these sets, through Find or Single.
        /// </summary>
        public virtual DbSet<aspnet_Users> aspnet_Users { get; set; }
        public virtual DbSet<tblComponentCategoryMgmt> tblComponentCategoryMgmts { get; set; }
        public virtual DbSet<tblComponentCategoryMgmtBak> tblComponentCategoryMgmtBaks { get; set; }
        public virtual DbSet<tblCountryMgmt> tblCountryMgmts { get; set; }
        public virtual DbSet<tblCountryStateMgmt> tblCountryStateMgmts { get; set; }
        public virtual DbSet<tblDeliveryAddress> tblDeliveryAddresses { get; set; }
        public virtual DbSet<tblEngine> tblEngines { get; set; }
        public virtual DbSet<tblGoogleMapAddress> tblGoogleMapAddresses { get; set; }
        public virtual DbSet<tblMakeMgmt> tblMakeMgmts { get; set; }
        public virtual DbSet<tblMediaMgmt> tblMediaMgmts { get; set; }
        public virtual DbSet<tblMenuMetaMgmt> tblMenuMetaMgmts { get; set; }
        public virtual DbSet<tblMenuMgmt> tblMenuMgmts { get; set; }
        public virtual DbSet<tblMenuStructure> tblMenuStructures { get; set; }
        public virtual DbSet<tblModelMgmt> tblModelMgmts { get; set; }
        public virtual DbSet<tblModelTrimEngineTransmission> tblModelTrimEngineTransmissions { get; set; }
        public virtual DbSet<tblModelTrimEngineTransmissionYear> tblModelTrimEngineTransmissionYears { get; set; }
        public virtual DbSet<tblModelTrimMgmt> tblModelTrimMgmts { get; set; }
        public virtual DbSet<tblOrder> tblOrders { get; set; }
        public virtual DbSet<tblOrderItem> tblOrderItems { get; set; }
        public virtual DbSet<tblOrderStatu> tblOrderStatus { get; set; }
        public virtual DbSet<tblPageMetaMgmt> tblPageMetaMgmts { get; set; }
        public virtual DbSet<tblPageMgmt> tblPageMgmts { get; set; }
        public virtual DbSet<tblPaymentSummary> tblPaymentSummaries { get; set; }
        public virtual DbSet<tblProductImage> tblProductImages { get; set; }
        public virtual DbSet<tblProductMetaMgmt> tblProductMetaMgmts { get; set; }
        public virtual DbSet<tblProductMgmt> tblProductMgmts { get; set; }
        public virtual DbSet<tblProductMgmtBak> tblProductMgmtBaks { get; set; }
        public virtual DbSet<tblProductVehicle> tblProductVehicles { get; set; }
        public virtual DbSet<tblRecommendedComponent> tblRecommendedComponents { get; set; }
        public virtual DbSet<tblRecommendedVehicle> tblRecommendedVehicles { get; set; }
        public virtual DbSet<tblRegisteredUser> tblRegisteredUsers { get; set; }
        public virtual DbSet<tblShoppingCart> tblShoppingCarts { get; set; }
        public virtual DbSet<tblStateCityMgmt> tblStateCityMgmts { get; set; }
        public virtual DbSet<tblSystemSettere> tblSystemSetteres { get; set; }
        public virtual DbSet<tblTaxSettere> tblTaxSetteres { get; set; }
        public virtual DbSet<tblTransmission> tblTransmissions { get; set; }
        public virtual DbSet<tblTrimMgmt> tblTrimMgmts { get; set; }
        public virtual DbSet<tblUpdation> tblUpdations { get; set; }
        public virtual DbSet<tblUserReview> tblUserReviews { get; set; }
        public virtual DbSet<tblVendor> tblVendors { get; set; }
        public virtual DbSet<tblVendorApplication> tblVendorApplications { get; set; }
        public virtual DbSet<tblVendor_SellerApplication> tblVendor_SellerApplications { get; set; }
        public virtual DbSet<tblWishList> tblWishLists { get; set; }
        public virtual DbSet<tblWishListOffer> tblWishListOffers { get; set; }
        public virtual DbSet<tblWorkshopMgmt> tblWorkshopMgmts { get; set; }
        public virtual DbSet<tblYearMgmt> tblYearMgmts { get; set; }
    }
}
