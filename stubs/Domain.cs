// Stand-in for the maker's shared domain library (Zennovik.Core.Domain), which can't be had:
// only the types and members that CategoryManagement.Api uses.

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// An access rule for one application, controller and action (or the whole controller when
    /// IsController is set), read by SecurityGuard.
    /// </summary>
    public class AppGuard
    {
        public Guid Id { get; set; }
        public string ApplicationName { get; set; }
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
        public string HttpMethod { get; set; }
        public bool IsController { get; set; }
        public Enums.AuthenticationType AuthenticationType { get; set; }
        public ICollection<AppGuardClaim> AppGuardClaims { get; set; } = new List<AppGuardClaim>();
    }

    /// <summary>
    /// A claim a caller must hold to pass an AppGuard; a "role" value may list several roles
    /// separated by commas.
    /// </summary>
    public class AppGuardClaim
    {
        public Guid Id { get; set; }
        public Guid AppGuardId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }
    }

    public class User
    {
    }

    /// <summary>
    /// The fields a user may see, keyed by field name, each with its access (for instance "read").
    /// </summary>
    public class FieldPermission : Dictionary<string, string>
    {
    }

    public class PrivacyPermission
    {
    }
}

namespace Zennovik.Core.Domain.Enums
{
    public enum AuthenticationType
    {
        Anonymous,
        AuhtenticationAndAuthorization
    }
}
