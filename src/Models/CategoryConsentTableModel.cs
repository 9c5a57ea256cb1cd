/*
 * Holds one record tying a category to a consent table by nullable Guid ids, along with sequence,
 * icon, role, approval and sync fields. It derives from BaseModel and redeclares the audit fields
 * and ConsentKey with new.
 */
using System;
namespace CategoryManagement.Api.Models
{
    public class CategoryConsentTableModel:BaseModel
    {
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public int SeqNo { get; set; }
        public Guid? CategoryId { get; set; }
        public Guid? ConsentTableId { get; set; }
        public string ExtendedDataRecord { get; set; }
        public Guid? IConBuilderId { get; set; }
        public Guid? AppRoleId { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public bool IsApproved { get; set; }
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        /// <summary>
        /// The new modifier hides any same-named inherited member. Code that holds the object as a
        /// BaseModel reads the base copies, not these.
        /// </summary>
        public new Guid? EnteredByEmployeeId { get; set; }
        public new DateTime EnteredDate { get; set; }
        public new Guid? UpDatedByEmployeeId { get; set; }
        public new DateTime UpDatedDate { get; set; }
        /// <summary>
        /// Each instance starts with this fixed key, and a caller can overwrite it.
        /// </summary>
        public new int ConsentKey { get; set; } = 116135;
    }
}
