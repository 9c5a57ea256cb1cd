/*
 * Combines the fields of a name record with one translation suggestion: the English, translated
 * and suggested text, the language code and translation ids, and who made the suggestion. The
 * audit fields and ConsentKey are redeclared with new over BaseModel, so a BaseModel reference to
 * the same object reads the base copies.
 */
using System;
namespace CategoryManagement.Api.Models
{
    public class LangSuggestionModel:BaseModel
    {
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public int SeqNo { get; set; }
        public Guid? LingoNameId { get; set; }
        public string NameDetail { get; set; }
        public string ExtendedDataRecord { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }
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
        public new Guid? EnteredByEmployeeId { get; set; }
        public new DateTime EnteredDate { get; set; }
        public new Guid? UpDatedByEmployeeId { get; set; }
        public new DateTime UpdatedDate { get; set; }
        public string TranslatedValue { get; set; }
        public string EnglishValue { get; set; }
        public string SuggestedValue { get; set; }
        public Guid? LanguageCodeId { get; set; }
        /// <summary>
        /// The only non-nullable id in this model, so it always holds a value and cannot signal
        /// absence by null.
        /// </summary>
        public Guid LangTranslationId { get; set; }
        /// <summary>
        /// The suggester can be recorded as a user, as an employee or as both, because the two ids
        /// are independent.
        /// </summary>
        public Guid? SuggestedByUserId { get; set; }
        public Guid? SuggestedByEmployeeId { get; set; }
        /// <summary>
        /// Defaults to this model's fixed key, and a caller can overwrite it.
        /// </summary>
        public new int ConsentKey { get; set; } = 168325;
    }
}
