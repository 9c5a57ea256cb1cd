/*
 * Links a subcategory and location to one access group, with ordering, display and role links,
 * approval, sync counters and entry/update audit. It stores values only; each new instance gets
 * its own ConsentKey default.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class SubCategoriesAccessGroupModel : BaseModel
    {
        public Guid? SubCategoryId { get; set; }

        public Guid? LocationId { get; set; }

        public int SeqNo { get; set; }

        public Guid? AccessGroupId { get; set; }

        public string? ExtendedDataRecord { get; set; }

        public Guid? IConBuilderId { get; set; }

        public Guid? AppRoleId { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Plain bool, so an unset approval reads as false.
        /// </summary>
        public bool IsApproved { get; set; }

        public int ChangeId { get; set; }

        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public bool IsDownload { get; set; }

        public Guid? EnteredByEmployeeId { get; set; }

        public DateTime EnteredDate { get; set; }

        public Guid? UpDatedByEmployeeId { get; set; }

        public DateTime UpDatedDate { get; set; }

        public int ConsentKey { get; set; } = 122150;
    }
}
