/*
 * A named role with view, add, edit and delete flags and a sequence number; flags default to false
 * and ConsentKey to a fixed value.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class RoleModel : BaseModel
    {
        public string? Name { get; set; }

        public bool View { get; set; }

        public bool Add { get; set; }

        public bool Edit { get; set; }

        public bool Delete { get; set; }

        public int SeqNo { get; set; }

        public int ConsentKey { get; set; } = 222682;
    }
}
