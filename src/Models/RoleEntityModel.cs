/*
 * Links a role to one entity's consent key plus field and privacy permission objects;
 * EntityConsentKey stays 0 until set.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain;

namespace CategoryManagement.Api.Models
{
    public class RoleEntityModel : BaseModel
    {
        public Guid? RoleId { get; set; }

        public string? Name { get; set; }
        public int EntityConsentKey { get; set; }
        public FieldPermission? FieldPermissions { get; set; }
        public PrivacyPermission? PrivacyPermissions { get; set; }
    }
}
