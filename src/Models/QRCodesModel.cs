using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    /// <summary>
    /// Carries one QR-code record across the API layer: subcategory and location links, an integer
    /// QRCode with its sequence number, an access-group, consent-table, id and base-entity group,
    /// party-role and offering-kind flags, display settings, approval and soft-state flags, sync
    /// counters and entry/update audit stamps. It holds values only, on top of BaseModel, and each
    /// new instance gets a fixed ConsentKey default.
    /// </summary>
    public class QRCodesModel : BaseModel
    {
        public Guid? SubCategoryId { get; set; }

        public Guid? LocationId { get; set; }

        /// <summary>
        /// QRCode is an int while QRCodeId below is a string; they are separate members and nothing
        /// here ties one to the other.
        /// </summary>
        public int QRCode { get; set; }

        public int SeqNo { get; set; }

        public Guid? QRCodesAccessGroupId { get; set; }

        public Guid? QRCodesConsentTableId { get; set; }
        public string? QRCodeId { get; set; }
        public string? TransactionalAffiliationBaseEntityAPI { get; set; }

        public bool IsCompany { get; set; }

        public bool IsBranch { get; set; }

        public bool IsSupplier { get; set; }

        public bool IsSponsor { get; set; }

        public bool IsManufacturer { get; set; }

        public bool IsDistributor { get; set; }

        public bool IsRetailer { get; set; }

        public string? ExtendedDataRecord { get; set; }

        public string? UiColor { get; set; }

        public string? UiTextColor { get; set; }

        public Guid? IConBuilderId { get; set; }

        public Guid? AppRoleId { get; set; }

        public bool IsHire { get; set; }

        public bool IsProduct { get; set; }

        public bool IsEvent { get; set; }

        public bool IsService { get; set; }

        public bool IsJob { get; set; }

        public bool IsTransport { get; set; }

        public bool IsTravel { get; set; }

        public bool IsFreight { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Plain bool, unlike the nullable IsApproved on LocationModel, so an unset value reads as
        /// false.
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
        public Guid? EnteredByUserId { get; set; }

        public DateTime EnteredDate { get; set; }

        public Guid? UpDatedByEmployeeId { get; set; }
        public Guid? UpDatedByUserId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime UpdatedDate { get; set; }

        /// <summary>
        /// Instance default; the public setter lets mapping or binding replace it.
        /// </summary>
        public int ConsentKey { get; set; } = 121148;
    }
}
