/*
 * Holds a string value for one user under a ConsentKey, which has no preset here and so starts at
 * 0.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class ColumnModel: BaseModel
    {
        public Guid UserId { get; set; }
        public  int ConsentKey { get; set; }
        public string Value { get; set; }
    }
}
