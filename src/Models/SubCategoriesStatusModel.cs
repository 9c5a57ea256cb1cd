/*
 * Links a subcategory and location to one status, with ordering, display and role links, approval,
 * sync counters and entry/update audit. It stores values only; each new instance gets its own
 * ConsentKey default.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class SubCategoriesStatusModel : BaseModel
    {
        public Guid? SubCategoryId { get; set; }

        public Guid? LocationId { get; set; }

        public int SeqNo { get; set; }

        public Guid? StatusId { get; set; }

        public string? ExtendedDataRecord { get; set; }

        public Guid? IConBuilderId { get; set; }

         public Guid? AppRoleId { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Nullable here, so approval can be unset as well as true or false.
        /// </summary>
        public bool? IsApproved { get; set; }

        public int ChangeId { get; set; }

        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public bool IsDownload { get; set; }

        public Guid? EnteredByEmployeeId { get; set; }

        public DateTime EnteredDate { get; set; }

        public Guid? UpDatedByEmployeeId { get; set; }

        public DateTime UpDatedDate { get; set; }

        public int ConsentKey { get; set; } = 122155;
    }
}
