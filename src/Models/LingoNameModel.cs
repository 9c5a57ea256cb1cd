/*
 * Describes one name record: a name, title and keywords, each with its own language id, display
 * settings, and approval, lock, bin, delete and sync state. The audit fields and ConsentKey are
 * redeclared with new, so reads through a BaseModel reference see the base copies instead.
 */
using System;
namespace CategoryManagement.Api.Models
{
    public class LingoNameModel:BaseModel
    {
        public int SeqNo { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Name, Title and Keywords each pair with a separate ...LangId Guid, so the text and its
        /// language id are set independently.
        /// </summary>
        public Guid? NameLangId { get; set; }
        public string Title { get; set; }
        public Guid? TitleLangId { get; set; }
        public string ExtendedDataRecord { get; set; }
        public bool IsUseICon { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }
        public string Keywords { get; set; }
        public Guid? KeywordsLangId { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Nullable, so IsApproved has three states, with null meaning no decision is recorded.
        /// </summary>
        public bool? IsApproved { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }
        public bool IsDelete { get; set; }
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public new Guid? EnteredByEmployeeId { get; set; }
        public new DateTime EnteredDate { get; set; }
        public new Guid? UpDatedByEmployeeId { get; set; }
        public new DateTime UpdatedDate { get; set; }
        /// <summary>
        /// Defaults to this model's fixed key, and a caller can overwrite it.
        /// </summary>
        public new int ConsentKey { get; set; } = 119143;
    }
}
