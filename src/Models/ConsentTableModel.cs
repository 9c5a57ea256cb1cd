/*
 * Describes one consent table: its entity name, shared key, access group, display and API fields,
 * business-role and offering flags, and its approval, lock, bin and delete state. Unlike the
 * category models it carries no LocationId, AppRoleId, ApprovedByEmployeeId or sync fields. The
 * audit fields and ConsentKey are redeclared with new over BaseModel.
 */
using System;
namespace CategoryManagement.Api.Models
{
    public class ConsentTableModel:BaseModel
    {
        public Guid? SubCategoryId { get; set; }
        public Guid? AccessGroupId { get; set; }
        public string SharedKey { get; set; }
        public int SeqNo { get; set; }
        public string BaseEntityName { get; set; }
        public string NameDetail { get; set; }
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
        public string ListAPI { get; set; }
        public string DetailAPI { get; set; }
        public string AddAPI { get; set; }
        public bool IsMultiSelect { get; set; }
        public string ExtendedDataRecord { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }
        public Guid? IConBuilderId { get; set; }
        public bool IsEvent { get; set; }
        public bool IsProduct { get; set; }
        public bool IsService { get; set; }
        public bool IsJob { get; set; }
        public bool IsTransport { get; set; }
        public bool IsTravel { get; set; }
        public bool IsFreight { get; set; }
        /// <summary>
        /// Nullable, so IsApproved has three states, with null meaning no decision is recorded.
        /// </summary>
        public bool? IsApproved { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }
        public bool IsDelete { get; set; }
        /// <summary>
        /// These hide any inherited audit members, and a BaseModel reference to the same object
        /// reads the base copies instead.
        /// </summary>
        public new Guid? EnteredByEmployeeId { get; set; } 
        public new  DateTime EnteredDate { get; set; }   
        public new Guid? UpDatedByEmployeeId { get; set; }
        public new DateTime UpdatedDate { get; set; }
        /// <summary>
        /// Defaults to this model's fixed key, and a caller can overwrite it.
        /// </summary>
        public new int ConsentKey { get; set; } = 115132;
    }
}
