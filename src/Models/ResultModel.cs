/*
 * Wraps an IQueryable as value, whose query runs when enumerated, not when assigned.
 */
namespace CategoryManagement.Api.Models;

public class ResultModel<T>
{
    public IQueryable<T>? value { get; set; }
}
