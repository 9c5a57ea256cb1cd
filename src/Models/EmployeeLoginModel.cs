/*
 * Carries a company id and a password for an employee login, and it does not derive from
 * BaseModel.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class EmployeeLoginModel
    {
        public Guid CompanyId { get; set; }
        public string Password { get; set; }
    }
}
