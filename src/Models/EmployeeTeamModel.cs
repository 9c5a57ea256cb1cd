/*
 * Names a team that links an employer to an employee; both ids are non-nullable Guids and cannot
 * be null.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class EmployeeTeamModel: BaseModel
    {
        public Guid EmployerId { get; set; }
        public Guid EmployeeId { get; set; }
        public string TeamName { get; set; }
    }
}
