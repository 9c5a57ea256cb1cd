/*
 * Adds a check on an HttpContext for whether the request's query string carries any of the eight
 * OData options named in ODataConstant. Each option is looked up by its key, and the first one
 * holding a value ends the search.
 */
using Microsoft.AspNetCore.Http;

namespace CategoryManagement.Api.OData
{
    public static class ODataExtensions
    {
        public static bool HasOdataQuery(this HttpContext context)
        {
            // A key that is absent converts to a null string, and a key given with no value (such
            // as "?$top=") converts to an empty one, so neither counts. For example, "?$top=10"
            // returns true and "?name=x" returns false.
            return !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Select]) ||
                   !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Expand]) ||
                   !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Filter]) ||
                   !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Count]) ||
                   !string.IsNullOrEmpty(context.Request.Query[ODataConstant.OrderBy]) ||
                   !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Skip]) ||
                   !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Top]) ||
                   !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Apply]);
        }
    }
}
