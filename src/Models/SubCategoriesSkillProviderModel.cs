/*
 * Links a subcategory and location to a skill provider through an access-group Guid, consent-table
 * Guid, string id and base-entity API string, plus ordering, display and role links, approval,
 * sync counters and entry/update audit. Each new instance gets its own ConsentKey default.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class SubCategoriesSkillProviderModel : BaseModel
    {
        public Guid? SubCategoryId { get; set; }

        public Guid? LocationId { get; set; }

        public int SeqNo { get; set; }

        public string? ExtendedDataRecord { get; set; }

        public Guid? IConBuilderId { get; set; }

        public Guid? AppRoleId { get; set; }

        public Guid? SkillProvidersAccessGroupId { get; set; }

        public Guid? SkillProvidersConsentTableId { get; set; }
        /// <summary>
        /// The provider id is a string, not a Guid like the two links above it.
        /// </summary>
        public string? SkillProviderId { get; set; }
        public string? SkillSearchBoxBaseEntityAPI { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public bool IsApproved { get; set; }

        public int ChangeId { get; set; }

        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public bool IsDownload { get; set; }

        public Guid? EnteredByEmployeeId { get; set; }

        public DateTime EnteredDate { get; set; }

        public Guid? UpDatedByEmployeeId { get; set; }

        public DateTime UpDatedDate { get; set; }

        public int ConsentKey { get; set; } = 122154;
    }
}
