/*
 * Links an employee to a role, and both ids are nullable, so either one may be unset.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class EmployeeRoleModel:BaseModel
    {
        public Guid? EmployeeId { get; set; }
        public Guid? RoleId { get; set; }
    }
}
