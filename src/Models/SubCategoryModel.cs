/*
 * Carries one subcategory record: location link, ordering, a name, description and keyword text
 * each with a language Guid, placement, party-role and offering-kind flags, endpoint strings, URL
 * slug, display choices (DisplayType, image or icon, colours), approval and soft-state flags, sync
 * counters and audit stamps. It stores values only on top of BaseModel, and every new instance
 * gets a fixed ConsentKey default.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class SubCategoryModel : BaseModel
    {
        public Guid? LocationId { get; set; }

        public int SeqNo { get; set; }

        public Guid? LingoNameId { get; set; }

        public string? NameDetail { get; set; }

        /// <summary>
        /// Text and its language Guid are separate members; setting one leaves the other as it was.
        /// </summary>
        public string? Description { get; set; }
        public Guid? DescriptionLangId { get; set; }

        public bool IsLeftPanel { get; set; }

        public bool IsMenu { get; set; }

        public bool IsCompany { get; set; }

        public bool IsBranch { get; set; }

        public bool IsSupplier { get; set; }

        public bool IsSponsor { get; set; }

        public bool IsPointOfSale { get; set; }

        public bool IsPointOfPurchase { get; set; }

        public bool IsManufacturer { get; set; }

        public bool IsDistributor { get; set; }

        public bool IsRetailer { get; set; }
        /// <summary>
        /// ListAPI, PriceAPI, DetailAPI and AddAPI are free-form strings; nothing in this class
        /// checks their format.
        /// </summary>
        public string? ListAPI { get; set; }
        public string? PriceAPI { get; set; }

        public string? DetailAPI { get; set; }

        public string? AddAPI { get; set; }

        public string? UrlSlug { get; set; }

        public bool IsWarehouse { get; set; }
        public string? Recommendation { get; set; }

        public bool IsRecommended { get; set; }

        public bool IsSaleType { get; set; }

        public bool IsPrice { get; set; }

        public bool IsMultiSelect { get; set; }

        /// <summary>
        /// Plain int with no enum or range check in this class, so any value, including 0 when
        /// unset, is accepted.
        /// </summary>
        public int DisplayType { get; set; }

        public string? ExtendedDataRecord { get; set; }
        public string? ImagePath { get; set; }

        /// <summary>
        /// IsUseImage and IsUseICon are independent, so both can be true or both false at once.
        /// </summary>
        public bool IsUseImage { get; set; }

        public bool IsUseICon { get; set; }

        public string? UiColor { get; set; }

        public string? UiTextColor { get; set; }

        public Guid? IConBuilderId { get; set; }

        public Guid? AppRoleId { get; set; }

        public string? Keywords { get; set; }
        public Guid? KeywordsLangId { get; set; }

        public bool IsSkill { get; set; }

        public bool IsOffer { get; set; }

        public bool IsHire { get; set; }

        public bool IsProduct { get; set; }

        public bool IsEvent { get; set; }

        public bool IsService { get; set; }

        public bool IsMerchandiseFilterMode { get; set; }

        public bool IsWizardFilterMode { get; set; }

        public bool IsJob { get; set; }

        public bool IsTransport { get; set; }

        public bool IsTravel { get; set; }

        public bool IsFreight { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Plain bool; an unset approval reads as false.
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

        public DateTime EnteredDate { get; set; }

        public Guid? UpDatedByEmployeeId { get; set; }

        public DateTime UpdatedDate { get; set; }

        /// <summary>
        /// Default applied at construction; the public setter can replace it.
        /// </summary>
        public int ConsentKey { get; set; } = 122149;
    }
}
