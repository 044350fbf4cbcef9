/*
 * Checks that each business object, filled as a caller would fill it, survives a System.Text.Json
 * round trip, and that the rating sort choices carry the expected Description text. Jobs supplies
 * one graph per theory case through MemberData, and the theory serializes, reads back and
 * serializes again. Day and Tiers give every case the same fixed values, so the expected text does
 * not change between runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.Json;
using App.BO;
using Xunit;

namespace App.BO.Tests
{
    public class JobTests
    {
        /// <summary>
        /// A fixed timestamp, unlike DateTime.Now, keeps the serialized text the same from run to
        /// run.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 12, 13, 10, 30, 0);

        /// <summary>
        /// Returns a new list on each call, so no two objects in a graph share the same tier
        /// instances.
        /// </summary>
        static List<ProductQuantityDiscount> Tiers() => new List<ProductQuantityDiscount>
        {
            new ProductQuantityDiscount { ID = 1, QtyFrom = 1, QtyTo = 9, DiscPercentage = 0, DiscDescription = "single" },
            new ProductQuantityDiscount { ID = 2, QtyFrom = 10, QtyTo = 49, DiscPercentage = 12.5f, DiscDescription = "ten or more" },
        };

        public static IEnumerable<object[]> Jobs() => new[]
        {
            // catalogue item
            new object[] { new Product
            {
                // Array, list and nested object properties are set here as well as scalars, so the
                // round trip covers collection binding.
                ProductId = 1, ProductCode = "MUG", ProductName = "Mug", KEYWORDS_CONTENT = "mug", TITLE_CONTENT = "Mug",
                DESCRIPTION_CONTENT = "A mug", Price = 9.5f, MemberPrice = 8.25f, ProductGalleryImgs = new[] { "a.png", "b.png" },
                PreorderAvailable = false, PreorderAvailableDate = Day, Component = new List<Components> { new Components() },
                QuantityDiscounts = Tiers(),
            } },
            new object[] { new FavouriteProduct { ProductId = 2, ProductName = "Pen", Price = 1.5f, Quantity = 3, LastPurchasedDate = Day } },
            new object[] { new LastViewedProduct { ProductId = 3, ProductName = "Cap", IsUmbrellaProduct = true, LastViewedDate = Day } },
            // umbrella product
            new object[] { new SubProductList
            {
                // Two sub-products carry two tiers and one tier (Take(1)), so lists of different
                // lengths are bound side by side.
                UmbrellaSubProducts = new List<UmbrellaSubProduct>
                {
                    new UmbrellaSubProduct { ProductId = 11, ParentProductId = 10, Option1Subcode = "S", Option2Subcode = "RED", QuantityDiscounts = Tiers() },
                    new UmbrellaSubProduct { ProductId = 12, ParentProductId = 10, Option1Subcode = "M", Option2Subcode = "BLUE", QuantityDiscounts = Tiers().Take(1).ToList() },
                },
                SubProductOption01 = new List<SubProductOption1> { new SubProductOption1 { OptionDescription = "Size", OptionMasterListCode = "S", OptionMasterListDescription = "Small" } },
                SubProductOption02 = new List<SubProductOption2> { new SubProductOption2 { OptionDescription = "Colour", OptionMasterListCode = "RED", OptionMasterListDescription = "Red" } },
            } },
            // reviews
            new object[] { new List<DORBENORReview>
            {
                // The second review leaves ReviewDate and Review unset, so default values must
                // round-trip too.
                new DORBENORReview { ProductStarRatingId = 1, Name = "Ann", Rating = 5, ReviewDate = Day, Review = "Good" },
                new DORBENORReview { ProductStarRatingId = 2, Name = "Bob", Rating = 2 },
            } },
            // orders
            new object[] { new PurchaseMaster
            {
                // The amounts are decimal literals, so their digits appear in the JSON exactly as
                // written, for example 29.97.
                OrderNo = "A100", OrderDate = Day, TotalQuantity = 3, TotalAmount = 29.97m, OrderTrackNo = "T1",
                OrderDetails = new List<PurchaseItem>
                {
                    new PurchaseItem { OrderLineNumber = 1, ProductId = 1, OrderQuantity = 2, BaseTotalAmount = 19.98m, PaidAmount = 19.98m,
                        ECDFileId = 5, ECDDownloadsAllowed = 3, ECDLimitedDownloadsFlag = true, ECDOrderLineNumber = 1m, ECDDownloadUntilDate = Day },
                    new PurchaseItem { OrderLineNumber = 2, RelatedLineNumber = 1, LineLevel = 1, ProductCode = "PEN" },
                },
            } },
            new object[] { new ECDFileInfo { FileId = 5, FileName = "guide.pdf", DownloadsAllowed = 3, DownloadsCount = 1, DownloadsRemaining = 2, OrderLineNumber = 1m, OrderValidTo = Day } },
            // cart
            new object[] { new ShoppingCartOperationResult(true, "CART-7") { SegmentQualifier1 = "Q1", WorkflowID = "W1" } },
            // session, wish list, sharing, states, topics
            new object[] { new SessionInfo { Token = "t", CustomerId = "C1", CustomerName = "Ann", IsMember = "Y", Email = "ann@example.org" } },
            new object[] { new WishList { WishListId = 4, CustomerID = "C1", ProductID = 1 } },
            new object[] { new ShareProduct { ProductId = 1, ProductName = "Mug", ShortDescription = "s", LongDescription = "l", ProductImage = "m.png" } },
            new object[] { new States { CountryCodeString = "USA", StateCode = "NY", StateDescription = "New York" } },
            new object[] { new Topic { UniqueId = "u1", TopicID = 7, TopicDescription = "Tax", TopicCode = "TAX", catID = "3" } },
        };

        [Theory]
        [MemberData(nameof(Jobs))]
        public void Job_binds_through_json_as_a_caller_does(object graph)
        {
            // The parameter is typed object, so the runtime type is needed to tell Deserialize
            // what to build.
            var type = graph.GetType();
            var first = JsonSerializer.Serialize(graph, type);
            // Any property that is written out but not read back would keep its default here, and
            // the second text would then differ from the first.
            var second = JsonSerializer.Serialize(JsonSerializer.Deserialize(first, type), type);
            // The texts are compared rather than the objects, so the test does not rely on the
            // classes overriding Equals.
            Assert.Equal(first, second);
        }

        [Fact]
        public void Rating_sort_choices_show_their_description_text()
        {
            // Enum.GetValues lists the members in order of their numeric value, and Single throws
            // unless each member has exactly one DescriptionAttribute.
            var texts = Enum.GetValues(typeof(ProductRatingSorting)).Cast<ProductRatingSorting>()
                .Select(c => typeof(ProductRatingSorting).GetField(c.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)
                    .Cast<DescriptionAttribute>().Single().Description);
            Assert.Equal(new[] { "Highest Rating", "Lowest Rating", "Review Date" }, texts);
        }
    }
}
