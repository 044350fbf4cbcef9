/*
 * Holds a product's catalogue data as plain settable properties with no behaviour, and serves as
 * the base class that FavouriteProduct and LastViewedProduct extend. Quantity discount tiers are
 * kept in ProductQuantityDiscount, declared in the same file, and a product holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace App.BO
{
    public class Product
    {
        public long ProductId { get; set; }
        #region for seo friendly tags
        public string KEYWORDS_CONTENT { get; set; }        
        public string TITLE_CONTENT { get; set; }
        public string DESCRIPTION_CONTENT { get; set; }
        #endregion


        public string ProductCode { get; set; }
        public string SubSystem { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Prices here are float (single precision), whereas the order amounts in PurchaseItem are
        /// decimal.
        /// </summary>
        public float Price { get; set; }
        public float MemberPrice { get; set; }
        public string CartDescription { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public int StockAvailable { get; set; }
        public int AvailableQty { get; set; }
        public string ProductImage { get; set; }
        public float Rating { get; set; }
        public int RatingCount { get; set; }
        public bool IsMemberOnly { get; set; }
        public string[] ProductGalleryImgs { get; set; }
        public string Formats { get; set; }
        public string Categories { get; set; }
        public string Topics { get; set; }
        public string TopicCategoryIds { get; set; }
        public string TopicCode { get; set; }
        public bool IsInWishList { get; set; }
        /// <summary>
        /// The explicit 0 equals the default for long, so a new Product reports wish-list id 0
        /// until one is assigned.
        /// </summary>
        public long WishListId { get; set; } = 0;
        public string CustomerID { get; set; }
        public bool IsUmbrellaProduct { get; set; }
        public long ParentProductId { get; set; }
        public bool IsFeatureProduct { get; set; }

        /// <summary>
        /// These are independent settable values; nothing in the class derives them from Price or
        /// MemberPrice.
        /// </summary>
        public float MinListPrice { get; set; }
        public float MaxListPrice { get; set; }

        public float MinMemberPrice { get; set; }
        public float MaxMemberPrice { get; set; }

        public string Format { get; set; }
        
        public bool BackorderAvailable { get; set; }
        public bool Discontinued { get; set; }
        public bool NoAddToCartFlag { get; set; }

        public string Option1 { get; set; }
        public string Option2 { get; set; }

        public bool IsCustom { get; set; }
        public int Discount { get; set; }
        public bool Inventoried { get; set; }
        /// <summary>
        /// Nullable, so null is a third state distinct from false.
        /// </summary>
        public bool? PreorderAvailable { get; set; }
        /// <summary>
        /// Null when no date has been assigned.
        /// </summary>
        public DateTime? PreorderAvailableDate { get; set; }
        /// <summary>
        /// Null until assigned, because the class never creates the list, and the same holds for
        /// QuantityDiscounts.
        /// </summary>
        public List<Components> Component { get; set; }
        /// <summary>
        ///  Quantity discount
        /// </summary>
        public List<ProductQuantityDiscount> QuantityDiscounts { get; set; }
        
        /// <summary>
        /// To existing umbrella product list in order
        /// </summary>
        public int SortOrder { get; set; }
    }

    /// <summary>
    /// Holds one tier; QtyFrom, QtyTo and DiscPercentage are stored exactly as given, and this
    /// class neither validates nor orders the tiers.
    /// </summary>
    public class ProductQuantityDiscount
    {
        public int ID { get; set; }
        public int QtyFrom { get; set; }
        public int QtyTo { get; set; }
        public float DiscPercentage { get; set; }
        public string DiscDescription { get; set; }
    }
}
