/*
 * One row per link between a category type and a wizard type, held as two nullable Guid columns
 * with no navigation properties, so EF adds no foreign keys for them; the rest are flags, ids and
 * audit columns. The resource tests drive it through api/CategoryTypeWizardType.
 */
namespace CategoryManagement.Domain.Entities
{
    /// <summary>
    /// The link between a category type and a wizard type, stored in the table CategoryTypeWizardTypes.
    /// </summary>
    public class CategoryTypeWizardType
    {
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public int SeqNo { get; set; }
        public Guid? CategoryTypeId { get; set; }
        public Guid? WizardTypeId { get; set; }
        public string? ExtendedDataRecord { get; set; }
        public Guid? IConBuilderId { get; set; }
        public Guid? AppRoleId { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public bool IsApproved { get; set; }
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public Guid? EnteredByEmployeeId { get; set; }
        public DateTime EnteredDate { get; set; }
        public Guid? UpDatedByEmployeeId { get; set; }
        /// <summary>
        /// Spelled UpDatedDate here, not UpdatedDate as in CategoryType.
        /// </summary>
        public DateTime UpDatedDate { get; set; }
        public int ConsentKey { get; set; }
    }
}
