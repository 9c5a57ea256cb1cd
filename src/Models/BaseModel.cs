/*
 * Shared base for models: a Guid identity, and an active flag that defaults to true.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class BaseModel
    {
        public Guid Id { get; set; }
        public bool IsActive { get; set; } = true;
    }
}
