/*
 * Names a group and ties it to one user id and a record-number string.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class UserGroupModel : BaseModel
    {
        public string? GroupName { get; set; }

        public Guid? UserId { get; set; }
        public string? UserGroupRecordNo { get; set; }
    }
}
