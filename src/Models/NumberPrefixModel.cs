/*
 * Carries one number-prefix record across the API layer: the Prefix string and its base-entity
 * strings, access-group and consent-table links, business-role and offering-kind flags, display
 * settings, approval and soft-state flags, sync counters and entry/update dates. It only stores
 * values on top of BaseModel. A new instance starts with its own ConsentKey constant, which
 * differs from every other ConsentKey default in these models.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class NumberPrefixModel : BaseModel
    {
        public int SeqNo { get; set; }

        public bool IsManufacturer { get; set; }

        public bool IsDistributor { get; set; }

        public bool IsRetailer { get; set; }

        public string? ExtendedDataRecord { get; set; }

        public string? UiColor { get; set; }

        public string? UiTextColor { get; set; }

        public Guid? IConBuilderId { get; set; }

        public Guid? PrefixEntitiesAccessGroupId { get; set; }

        public Guid? PrefixEntitiesConsentTableId { get; set; }
        public string PrefixBaseEntityId { get; set; }

        public string Prefix { get; set; }
        public string RecordNumberPrefixesBaseEntityAPI { get; set; }

        public Guid? AppRoleId { get; set; }

        /// <summary>
        /// Offering-kind flags are independent bools, so any combination, including all false, can
        /// be stored.
        /// </summary>
        public bool IsProduct { get; set; }

        public bool IsEvent { get; set; }

        public bool IsService { get; set; }

        public bool IsJob { get; set; }

        public bool IsTransport { get; set; }

        public bool IsTravel { get; set; }

        public bool IsFreight { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Nullable, giving three states: null until set, then true or false.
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

        public DateTime EnteredDate { get; set; }

        public DateTime UpdatedDate { get; set; }

        /// <summary>
        /// Set at construction; the public setter lets binding or mapping replace it.
        /// </summary>
        public int ConsentKey { get; set; } = 120147;
    }
}
