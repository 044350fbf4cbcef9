/*
 * Holds a sub-product, repeating most Product fields with the same names and types without
 * deriving from Product, so it cannot be passed where a Product is expected. It has Option1Subcode
 * and Option2Subcode in place of Option1 and Option2, and a ParentProductId. Several Product
 * members are absent, such as the SEO strings, the min and max prices, Discount and SortOrder.
 */
using System;
using System.Collections.Generic;

namespace App.BO
{
    public class UmbrellaSubProduct
    {
        public long ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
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
        /// Defaults to 0, as on Product.
        /// </summary>
        public long WishListId { get; set; } = 0;
        public string CustomerID { get; set; }
        public bool IsUmbrellaProduct { get; set; }
        public long ParentProductId { get; set; }
        public string Option1Subcode { get; set; }
        public string Option2Subcode { get; set; }
        public bool IsCustom { get; set; }
        public bool Inventoried { get; set; }
        public bool BackorderAvailable { get; set; }
        /// <summary>
        /// Nullable, so null is a third state besides true and false, as on Product.
        /// </summary>
        public bool? PreorderAvailable { get; set; }
        public DateTime? PreorderAvailableDate { get; set; }

        /// <summary>
        /// Uses the same ProductQuantityDiscount tier type as Product, and is null until assigned.
        /// </summary>
        public List<ProductQuantityDiscount> QuantityDiscounts { get; set; }
    }
}
