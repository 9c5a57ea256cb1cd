/*
 * A data carrier that links an access group to a category, sub-category and location through
 * nullable Guids. It also carries approval, change and sync counters, broadcast and download
 * flags, and audit fields. Like AccessGroupModel, it starts with a fixed ConsentKey and inherits
 * Id and IsActive.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class CategoryAccessGroupModel : BaseModel
    {
        public int ConsentKey { get; set; } = 116134;
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public int SeqNo { get; set; }
        public Guid? AccessGroupId { get; set; }
        public Guid? CategoryId { get; set; }
        public string ExtendedDataRecord { get; set; }
        public Guid? IConBuilderId { get; set; }
        public Guid? AppRoleId { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public bool IsApproved { get; set; }
        /// <summary>
        /// ChangeId and SyncId are plain ints that default to zero; nothing in this class updates
        /// them.
        /// </summary>
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public Guid? EnteredByEmployeeId { get; set; }
        public DateTime EnteredDate { get; set; }
        public Guid? UpDatedByEmployeeId { get; set; }
        public DateTime UpDatedDate { get; set; }
    }
}
