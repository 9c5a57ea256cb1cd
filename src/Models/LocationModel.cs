/*
 * Carries one location record across the API layer: nullable Guid links to place, name and
 * access-group data, a name text, postcode strings, coordinates, display colours, approval and
 * soft-state flags, sync counters and entry/update audit stamps. The class only stores values and
 * adds no behaviour to BaseModel. Every new instance starts with a fixed ConsentKey, while the
 * other value-type members start at their defaults until a binder or mapper fills them.
 */
#region using

using System.ComponentModel.DataAnnotations;

#endregion

namespace CategoryManagement.Api.Models;

public class LocationModel : BaseModel
{
    public int SeqNo { get; set; }

    public Guid? ContinentId { get; set; }
    public Guid? CountryId { get; set; }

    public Guid? SubDivisionId { get; set; }

    public Guid? GeoNameId { get; set; }

    public Guid? GeoLocalId { get; set; }

    public Guid? LingoNameId { get; set; }

    public string? NameDetail { get; set; }
    public int TimeZone { get; set; }
    public Guid? PostcodesAccessGroupId { get; set; }

    public Guid? PostcodesConsentTableId { get; set; }
    public string? PostcodeId { get; set; }
    public string? AddressPostcodeBaseEntityAPI { get; set; }

    /// <summary>
    /// new int() yields 0 and new float() yields 0f, so these initializers give the same start
    /// values as leaving them out.
    /// </summary>
    public int MetroCode { get; set; } = new int();

    public float Latitude { get; set; } = new float();

    public float Longitude { get; set; } = new float();

    public float Z_Value { get; set; } = new float();

    public bool IsEuropeanUnion { get; set; }

    public string? ExtendedDataRecord { get; set; }

    public string? UiColor { get; set; }

    public string? UiTextColor { get; set; }

    public Guid? IConBuilderId { get; set; }

    public Guid? AppRoleId { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary>
    /// Nullable, so approval can be unset as well as true or false; a new instance holds null.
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

    public Guid? EnteredByEmployeeId { get; set; }
    public Guid? EnteredByUserId { get; set; }

    /// <summary>
    /// Non-nullable DateTime, so an unset entry or update date reads as DateTime.MinValue.
    /// </summary>
    public DateTime EnteredDate { get; set; }

    public Guid? UpDatedByEmployeeId { get; set; }
    public Guid? UpDatedByUserId { get; set; }

    public DateTime UpdatedDate { get; set; }

    /// <summary>
    /// Default applied at construction; the public setter lets a caller, binder or mapper replace
    /// it.
    /// </summary>
    public int ConsentKey { get; set; } = 230740;
}
