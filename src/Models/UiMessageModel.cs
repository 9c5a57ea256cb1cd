/*
 * Carries one UI message record: subcategory and location links, ordering, a name and message text
 * with its language Guid, display settings, approval and soft-state flags, sync counters and
 * entry/update dates, with a fixed ConsentKey default per new instance.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class UiMessageModel : BaseModel
    {
        public Guid? SubCategoryId { get; set; }

        public Guid? LocationId { get; set; }

        public int SeqNo { get; set; }

        public Guid? LingoNameId { get; set; }

        public string? NameDetail { get; set; }

        /// <summary>
        /// Message text and MessageLangId are separate members; changing one leaves the other as it
        /// was.
        /// </summary>
        public string? Message { get; set; }
        public Guid? MessageLangId { get; set; }

        public string? ExtendedDataRecord { get; set; }

        public string? UiColor { get; set; }

        public string? UiTextColor { get; set; }

        public Guid? IConBuilderId { get; set; }

        public Guid? AppRoleId { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public bool IsApproved { get; set; }

        public bool IsDefault { get; set; }

        public bool IsLock { get; set; }

        public bool IsBin { get; set; }

        public bool IsDelete { get; set; }

        public int ChangeId { get; set; }

        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public bool IsDownload { get; set; }

        public DateTime EnteredDate { get; set; }

        public DateTime UpdatedDate { get; set; }

        public int ConsentKey { get; set; } = 139748;
    }
}
