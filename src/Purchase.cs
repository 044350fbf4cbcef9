/*
 * Models an order: PurchaseMaster carries the order header and a list of PurchaseItem lines. Each
 * line holds shipping, product, money and ECD download fields in one flat record. ECDFileInfo
 * mirrors the ECD fields of PurchaseItem one for one, with the prefix dropped and the types
 * unchanged. Money values are nullable decimal, so null stays distinct from zero. None of the
 * types contain logic.
 */
using System;
using System.Collections.Generic;

namespace App.BO
{
    public class PurchaseMaster
    {
        public string OrderNo { get; set; }
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// Null until assigned, because the class never creates the list.
        /// </summary>
        public List<PurchaseItem> OrderDetails { get; set; }
        /// <summary>
        /// Stored separately from OrderDetails; nothing here sums the lines, so a caller that
        /// changes the lines must also set this value and TotalAmount.
        /// </summary>
        public int TotalQuantity { get; set; }
        public decimal? TotalAmount { get; set; }
        public string OrderTrackNo { get; set; }
    }

    /// <summary>
    /// Fields are flat, so the address and download details are repeated on every line rather than
    /// referenced.
    /// </summary>
    public class PurchaseItem
    {
        public int OrderLineNumber { get; set; }
        public string ShipMasterCustomerId { get; set; }
        public int ShipSubCustomerId { get; set; }
        public long? ShipAddressId { get; set; }
        public string ShipAddressTypeCode { get; set; }
        public string ShipViaCode { get; set; }
        public string ParentProduct { get; set; }
        public string ProductCode { get; set; }
        public string ProductDescription { get; set; }
        /// <summary>
        /// Nullable, unlike the long ProductId on Product, so a line can carry no product id.
        /// </summary>
        public long? ProductId { get; set; }
        public string ProductTypeCode { get; set; }
        public string RateCode { get; set; }
        public string RateStructureQualificationMode { get; set; }
        /// <summary>
        /// Each of these Base amounts is an independent nullable value, and no total is derived
        /// from them here.
        /// </summary>
        public decimal? BaseTotalAmount { get; set; }
        public decimal? BaseTaxAmount { get; set; }
        public decimal? BaseShipTaxAmount { get; set; }
        public decimal? BaseShipAmount { get; set; }
        public decimal? BaseSalesTaxAmount { get; set; }
        public string LineStatusCode { get; set; }
        public decimal? LineBalanceAmount { get; set; }
        /// <summary>
        /// A nullable long, whereas PurchaseMaster.TotalQuantity is an int.
        /// </summary>
        public long? OrderQuantity { get; set; }
        public string OrganizationId { get; set; }
        public string OrganizationUnitId { get; set; }
        public decimal? PaidAmount { get; set; }
        public string Subsystem { get; set; }
        public decimal? CurrentBalanceDuebySchedule { get; set; }
        public decimal? TotalFinalBalance { get; set; }
        /// <summary>
        /// These are non-nullable ints, so when unset they read as 0 rather than null.
        /// </summary>
        public int RelatedLineNumber { get; set; }
        public int LineLevel { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public string ProductUrl { get; set; }
        public string ShortName { get; set; }
        public string FulfillStatusCodeString { get; set; }
        public decimal? ActualTotalAmount { get; set; }
        public long? AuditEnabledSubscriptionProductId { get; set; }
        public string ProductImage { get; set; }
        public string ShippingAddress { get; set; }
        public string ShippingTo { get; set; }
        public string AddressLabel { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string County { get; set; }
        public string CountryCode { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// The 17 ECD-prefixed fields match ECDFileInfo's properties in name (less the prefix) and
        /// in type.
        /// </summary>
        public string ECDDocumentTitle { get; set; }
        public long? ECDDownloadsAllowed { get; set; }
        public long? ECDDownloadsCount { get; set; }
        /// <summary>
        /// Stored separately; nothing here computes it from ECDDownloadsAllowed and
        /// ECDDownloadsCount.
        /// </summary>
        public long? ECDDownloadsRemaining { get; set; }
        public DateTime? ECDDownloadUntilDate { get; set; }
        public long? ECDFileId { get; set; }
        public string ECDFileName { get; set; }
        public string ECDFileStatus { get; set; }
        public bool? ECDLimitedDownloadsFlag { get; set; }
        public long? ECDNumberOfDownloadsPurchased { get; set; }
        public DateTime? ECDOrderDate { get; set; }
        /// <summary>
        /// A nullable decimal here, whereas OrderLineNumber on the line itself is an int.
        /// </summary>
        public decimal? ECDOrderLineNumber { get; set; }
        public string ECDOrderNumber { get; set; }
        public DateTime? ECDOrderValidFrom { get; set; }
        public DateTime? ECDOrderValidTo { get; set; }
        public long? ECDProductId { get; set; }
        public string ECDProductImage { get; set; }
    }

    /// <summary>
    /// Every property is nullable or a reference type, so an unset value stays null rather than 0
    /// or false.
    /// </summary>
    public class ECDFileInfo
    {
        public string DocumentTitle { get; set; }
        public long? DownloadsAllowed { get; set; }
        public long? DownloadsCount { get; set; }
        public long? DownloadsRemaining { get; set; }
        public DateTime? DownloadUntilDate { get; set; }
        public long? FileId { get; set; }
        public string FileName { get; set; }
        public string FileStatus { get; set; }
        public bool? LimitedDownloadsFlag { get; set; }
        public long? NumberOfDownloadsPurchased { get; set; }
        public DateTime? OrderDate { get; set; }
        public decimal? OrderLineNumber { get; set; }
        public string OrderNumber { get; set; }
        public DateTime? OrderValidFrom { get; set; }
        public DateTime? OrderValidTo { get; set; }
        public long? ProductId { get; set; }
        public string ProductImage { get; set; }
    }
}
