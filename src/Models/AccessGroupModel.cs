/*
 * A plain data carrier for an access group, with no behaviour of its own. It inherits Id and
 * IsActive from BaseModel and adds links to other records by Guid, display colours, a free-text
 * extended record, a set of independent boolean flags, and audit fields for who entered or updated
 * it and when.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class AccessGroupModel : BaseModel
    {
        /// <summary>
        /// Every new instance starts with this fixed number unless a caller or deserializer
        /// overwrites it.
        /// </summary>
        public int ConsentKey { get; set; } = 115131;
        public Guid? SubCategoryId { get; set; }
        public string SharedKey { get; set; }
        public int SeqNo { get; set; }
        public Guid? LingoNameId { get; set; }
        public bool IsRightPanel { get; set; }
        public bool IsCompany { get; set; }
        public bool IsBranch { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsSponsor { get; set; }
        public bool IsPointOfSale { get; set; }
        public bool IsPointOfPurchase { get; set; }
        public bool IsManufacturer { get; set; }
        public bool IsDistributor { get; set; }
        public bool IsRetailer { get; set; }
        public string ExtendedDataRecord { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }
        public Guid? IConBuilderId { get; set; }
        public Guid? AppRoleId { get; set; }
        public bool IsEvent { get; set; }
        public bool IsProduct { get; set; }
        public bool IsService { get; set; }
        public bool IsJob { get; set; }
        public bool IsTransport { get; set; }
        public bool IsTravel { get; set; }
        public bool IsFreight { get; set; }
        /// <summary>
        /// Nullable, so it can be true, false or unset (null). The matching flag on
        /// CategoryAccessGroupModel is a plain bool and cannot be unset.
        /// </summary>
        public bool? IsApproved { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }
        public bool IsDelete { get; set; }
        public Guid? EnteredByEmployeeId { get; set; }
        /// <summary>
        /// Non-nullable, so an instance whose date is never set holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime EnteredDate { get; set; }
        public Guid? UpDatedByEmployeeId { get; set; }
        public DateTime UpdatedDate { get; set; }
    }
}
