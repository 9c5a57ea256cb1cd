/*
 * Ties a user id to a role id; ConsentKey has a private setter, so outside code can read but not
 * assign it.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class UserRoleModel : BaseModel
    {
        public Guid? UserId { get; set; }

        public Guid? RoleId { get; set; }

        public int ConsentKey { get; private set; } = 222695;
    }
}
