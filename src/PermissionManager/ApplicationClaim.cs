/*
 * A claim record with length limits on its text fields, used for application permissions. The full
 * constructor sets Type to "permission" unless told otherwise. The string conversion and ToString
 * both return only Value, so a claim can be passed wherever a string is expected.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.PermissionManager
{
    public class ApplicationClaim
    {
        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(200)]
        public string Type { get; set; }

        [StringLength(100)]
        public string Value { get; set; }

        [StringLength(100)]
        public string GroupName { get; set; }

        [StringLength(100)]
        public string Description { get; set; }

        public ApplicationClaim()
        {
        }

        /// <summary>
        /// The parameters come in a different order from the properties (name, value, group, then
        /// the optional description and type), so positional calls must follow this order.
        /// </summary>
        public ApplicationClaim(string name, string value, string groupName, string description = null, string type = "permission")
        {
            Type = type;
            Name = name;
            Value = value;
            GroupName = groupName;
            Description = description;
        }

        public override string ToString()
        {
            return Value;
        }

        /// <summary>
        /// Converting a null claim throws NullReferenceException, because Value is read without a
        /// check.
        /// </summary>
        public static implicit operator string(ApplicationClaim claim)
        {
            return claim.Value;
        }

        /// <summary>
        /// These flags default to false, and CreatedDate defaults to null; no constructor sets
        /// them.
        /// </summary>
        public bool IsActive { get; set; }

        public bool IsDeleted { get; set; }

        [Timestamp]
        public DateTime? CreatedDate { get; set; }

        public bool OnlyForOwner { get; set; }
    }
}
