/*
 * Holds sequence, icon, role, approval and sync fields, plus redeclared audit fields and
 * ConsentKey, for one row. It has no category-type or name id of its own beyond SubCategoryId and
 * LocationId.
 */
using System;
namespace CategoryManagement.Api.Models
{
    public class LingoNameCategoryTypeModel:BaseModel
    {
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public int SeqNo { get; set; }
        public string ExtendedDataRecord { get; set; }
        public Guid? IConBuilderId { get; set; }
        public Guid? AppRoleId { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Nullable here, unlike the plain bool in the sibling LingoName link models, so null can
        /// mean that no decision is recorded.
        /// </summary>
        public bool? IsApproved { get; set; }
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public new Guid? EnteredByEmployeeId { get; set; }
        public new DateTime EnteredDate { get; set; }
        public new Guid? UpDatedByEmployeeId { get; set; }
        public new DateTime UpDatedDate { get; set; }
        /// <summary>
        /// Hides any inherited ConsentKey and defaults to this model's own key.
        /// </summary>
        public new int ConsentKey { get; set; } = 119145;
    }
}
