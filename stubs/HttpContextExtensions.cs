// Stand-in for the maker's HTTP helpers (Shared.Helpers), which can't be had: the members that
// CategoryManagement.Api's guards call.
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Zennovik.Core.Domain;

namespace Shared.Helpers
{
    public static class HttpContextExtensions
    {
        /// <summary>
        /// The token claim that carries the user's field permissions, as a JSON object of field
        /// name to access, e.g. {"NameDetail":"read"}.
        /// </summary>
        public const string FieldPermissionsClaimType = "field_permissions";

        public static bool IsAuthenticated(this HttpContext context)
        {
            return context.User?.Identity?.IsAuthenticated == true;
        }

        public static Task Unauthorized(this HttpContext context)
        {
            context.Response.StatusCode = StatusCodes.Status401Unauthorized;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The signed-in user's permitted fields; null when the user's token carries none.
        /// </summary>
        public static FieldPermission GetFieldPermissions(this HttpContext context)
        {
            var claim = context.User?.FindFirst(FieldPermissionsClaimType);
            return claim == null ? null : JsonSerializer.Deserialize<FieldPermission>(claim.Value);
        }
    }
}
