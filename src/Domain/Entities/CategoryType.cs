/*
 * CategoryType mirrors Category's flat layout of flags, Guid references, text and audit columns,
 * with no navigation properties. It lacks Category's IsParent, ParentId, IsSubCategory,
 * CmsTemplateId, DisplayType, ImagePath, IsUseImage and IsUseICon, adds IsPopUpForm, and keeps
 * IsApproved non-nullable. The tests create it through the api/CategoryType routes with only SeqNo
 * and ExtendedDataRecord set.
 */
namespace CategoryManagement.Domain.Entities
{
    /// <summary>
    /// A category type, stored in the table CategoryTypes.
    /// </summary>
    public class CategoryType
    {
        /// <summary>
        /// Guid.Empty until the insert; EF generates the key then, and the create test checks that
        /// it is no longer empty.
        /// </summary>
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        /// <summary>
        /// The sort key in the list test: rows 1, 3, 2, ordered descending and cut to two, give 3
        /// then 2.
        /// </summary>
        public int SeqNo { get; set; }
        public Guid? LingoNameId { get; set; }
        public string? NameDetail { get; set; }
        public string? Description { get; set; }
        public Guid? DescriptionLangId { get; set; }
        public Guid? UiMessageId { get; set; }
        public bool IsLeftPanel { get; set; }
        public bool IsUserDial { get; set; }
        public bool IsMenu { get; set; }
        /// <summary>
        /// Present only on CategoryType, not on Category.
        /// </summary>
        public bool IsPopUpForm { get; set; }
        public bool IsCompany { get; set; }
        public bool IsBranch { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsSponsor { get; set; }
        public bool IsPointOfSale { get; set; }
        public bool IsPointOfPurchase { get; set; }
        public bool IsManufacturer { get; set; }
        public bool IsDistributor { get; set; }
        public bool IsRetailer { get; set; }
        public string? ListAPI { get; set; }
        public string? DetailAPI { get; set; }
        public string? AddAPI { get; set; }
        public string? UrlSlug { get; set; }
        public bool IsWarehouse { get; set; }
        public bool IsMultiSelect { get; set; }
        /// <summary>
        /// Free text; the resource tests store a fresh Guid string here so that their list filter
        /// matches only their own rows.
        /// </summary>
        public string? ExtendedDataRecord { get; set; }
        public string? UiColor { get; set; }
        public string? UiTextColor { get; set; }
        public Guid? IConBuilderId { get; set; }
        public Guid? AppRoleId { get; set; }
        public string? Keywords { get; set; }
        public Guid? KeywordsLangId { get; set; }
        public bool IsOffer { get; set; }
        public bool IsHire { get; set; }
        public bool IsWizard { get; set; }
        public bool IsProduct { get; set; }
        public bool IsEvent { get; set; }
        public bool IsService { get; set; }
        public bool IsJob { get; set; }
        public bool IsTransport { get; set; }
        public bool IsTravel { get; set; }
        public bool IsFreight { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Non-nullable, so a new CategoryType starts at false.
        /// </summary>
        public bool IsApproved { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }
        public bool IsDelete { get; set; }
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public Guid? EnteredByEmployeeId { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue when a body omits it.
        /// </summary>
        public DateTime EnteredDate { get; set; }
        public Guid? UpDatedByEmployeeId { get; set; }
        public DateTime UpdatedDate { get; set; }
        public int ConsentKey { get; set; }
    }
}
