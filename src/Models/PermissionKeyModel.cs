/*
 * Carries one permission-key record: subcategory, location, role and privacy-policy links, three
 * parallel groups of access-group Guid, consent-table Guid, string id and base-entity API string
 * (owners, affiliation resources, participators), a validity window, add/edit/delete/view/bin
 * flags and audit stamps. It stores values only, on top of BaseModel, and starts each instance
 * with a fixed ConsentKey.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class PermissionKeyModel : BaseModel
    {
        public Guid? SubCategoryId { get; set; }

        public Guid? LocationId { get; set; }

        public Guid? OwnersInformationAccessGroupId { get; set; }

        public Guid? OwnersInformationConsentTableId { get; set; }
        /// <summary>
        /// The referenced record id is kept as a string, not a Guid, unlike the two Guid links
        /// above it; the same holds for the other two groups.
        /// </summary>
        public string? OwnersInformationId { get; set; }
        public string? OwnersAffiliationBaseEntityAPI { get; set; }

        public Guid? AffiliationResourcesAccessGroupId { get; set; }

        public Guid? AffiliationResourcesConsentTableId { get; set; }
        public string? AffiliationResourceId { get; set; }
        public string? TransactionalAffiliationBaseEntityAPI { get; set; }

        /// <summary>
        /// Non-nullable, so an unset start or end reads as DateTime.MinValue; the class itself
        /// relates the two in no way.
        /// </summary>
        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public Guid? ParticipatorsAccessGroupId { get; set; }

        public Guid? ParticipatorsConsentTableId { get; set; }
        public string? ParticipatorId { get; set; }
        public string? ParticipatorAffiliationBaseEntityAPI { get; set; }
        public string? PrivateKey { get; set; }

        public Guid? AppRoleId { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each action flag is a separate bool defaulting to false, so a new key grants none of
        /// them until set.
        /// </summary>
        public bool IsAdd { get; set; }

        public bool IsEdit { get; set; }

        public bool IsDelete { get; set; }

        public bool IsView { get; set; }

        public bool IsBin { get; set; }

        public Guid? EnteredByEmployeeId { get; set; }
        public Guid? EnteredByUserId { get; set; }

        public DateTime EnteredDate { get; set; }

        public Guid? UpDatedByEmployeeId { get; set; }
        public Guid? UpdatedByUserId { get; set; }

        public DateTime UpdatedDate { get; set; }

        public int ConsentKey { get; set; } = 222685;
    }
}
