/*
 * Carries a user's login email and mobile, names, credentials, device and wallet strings, a
 * custodian link and role names, on top of BaseModel.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class UserModel : BaseModel
    {
        public string? LoginEmail { get; set; }
        public string? TryJsonB { get; set; }

        public string? UserName { get; set; }
        public string? Password { get; set; }

        public string? FirstName { get; set; }

        public string? MiddleName { get; set; }

        public string? LastName { get; set; }

        public string? LoginMobile { get; set; }

        public string? MACAddress { get; set; }
        public string? WalletPublicKey { get; set; }
        public Guid? CustodianId { get; set; }

        /// <summary>
        /// Starts as an empty List, so a new instance enumerates with no null check.
        /// </summary>
        public IEnumerable<string> Roles { get; set; } = new List<string>();
    }
}
