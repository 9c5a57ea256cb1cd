/*
 * Holds one link between a category type and a category, each as a nullable Guid, with sequence,
 * role, approval and sync fields. The audit fields and ConsentKey are redeclared with new over
 * BaseModel.
 */
using System;
namespace CategoryManagement.Api.Models
{
    public class CategoryTypeCategoryModel: BaseModel
    {
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public int SeqNo { get; set; }
        /// <summary>
        /// Both ends of the link are nullable, so a row can exist with either side unset.
        /// </summary>
        public Guid? CategoryTypeId { get;set; }
        public Guid? CategoryId { get; set; }
        public string ExtendedDataRecord { get; set; }
        public Guid? IConBuilderId { get; set; }
        public Guid? AppRoleId { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public bool IsApproved { get; set; }
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public new Guid? EnteredByEmployeeId { get; set; }
        public new DateTime EnteredDate { get; set; }
        public new Guid? UpDatedByEmployeeId { get; set; }
        public new DateTime UpDatedDate { get; set; }
        /// <summary>
        /// Defaults to this model's own key, and writes made through a BaseModel reference do not
        /// change it.
        /// </summary>
        public new int ConsentKey { get; set; } = 116137;
    }
}
