/*
 * Swashbuckle calls Apply once per action while it builds the OpenAPI document. For actions marked
 * [EnableQuery], Apply appends eight optional string query parameters, one per entry in
 * QueryOptions, so that OData's query options appear in the document.
 */
using System.Reflection;
using CategoryManagement.Api.OData;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace CategoryManagement.Api.Filters
{
    /// <summary>
    /// Documents the OData query options as optional query parameters of the actions that take
    /// them ([EnableQuery]).
    /// </summary>
    public class ODataParametersSwaggerDefinition : IOperationFilter
    {
        private static readonly string[] QueryOptions =
        {
            ODataConstant.Select, ODataConstant.Expand, ODataConstant.Filter, ODataConstant.OrderBy,
            ODataConstant.Count, ODataConstant.Top, ODataConstant.Skip, ODataConstant.Apply
        };

        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            // Only the method's own attribute counts; [EnableQuery] placed on the controller class
            // alone adds nothing.
            if (context.MethodInfo.GetCustomAttribute<EnableQueryAttribute>() == null)
                return;

            // The parameter list may be null, so it is created before anything is added.
            operation.Parameters ??= new List<OpenApiParameter>();
            foreach (var option in QueryOptions)
            {
                operation.Parameters.Add(new OpenApiParameter
                {
                    Name = option,
                    In = ParameterLocation.Query,
                    Required = false,
                    Schema = new OpenApiSchema { Type = "string" }
                });
            }
        }
    }
}
