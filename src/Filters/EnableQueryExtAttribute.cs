/*
 * Holds request-shaping pieces: an EnableQuery variant that forces $select to one field, two
 * middleware classes, extension methods that register them, and a Swagger operation filter.
 * ODataGuard acts only when the OdataGuard setting is true. It rewrites the raw query string,
 * keeping a short list of OData options and trimming $select to the caller's permitted fields.
 * SecurityGuard looks up guard rows for the entry assembly, controller and action in
 * ApplicationContext and rejects callers whose role claims match none of the required ones. It
 * reads controller and action from route values, which are null unless routing has already run.
 */
using CategoryManagement.Api.OData;
using CategoryManagement.Business.DataAccess;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.OpenApi.Models;
using Shared.Helpers;
using Swashbuckle.AspNetCore.SwaggerGen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Enums;

namespace CategoryManagement.Api.Filters
{
  /// <summary>
  /// Reduces any query to $select=LoginName before the standard EnableQuery processing runs.
  /// </summary>
  public class EnableQueryExtAttribute : EnableQueryAttribute
  {
    public override void OnActionExecuting(ActionExecutingContext actionExecutingContext)
    {
      string selectKeyword = "$select=";
      string idFieldName = "LoginName";
      var request = actionExecutingContext.HttpContext.Request;
      var url = request.GetEncodedUrl();
      // Splits the still-encoded text after '?' into parts; an empty query yields one empty part,
      // which the join later filters out.
      var queryParts = new Uri(url).Query.TrimStart('?').Split('&').ToList();
      
      for (int i = 0; i < queryParts.Count; i++)
      {
        var queryPart = queryParts[i];
        // Only the first part starting with $select= is removed, compared ordinally and
        // case-sensitively; the break also stops iteration over a list that has just shrunk.
        if (queryPart.StartsWith(selectKeyword, StringComparison.Ordinal))
        {
          queryParts.Remove(queryPart);
          break;
        }
      }
      // Example: ?$top=5&$select=Name,Id becomes ?$top=5&$select=LoginName, and ?$top=5 becomes
      // ?$top=5&$select=LoginName.
      queryParts.Add($"{selectKeyword}{idFieldName}");
      var uriBuilder = new UriBuilder(url);
      uriBuilder.Query = string.Join("&", queryParts.Where(p => p.Length > 0));
      // Uri.Query includes the leading '?', which the QueryString constructor requires; the base
      // filter then parses the rewritten string.
      request.QueryString = new QueryString(uriBuilder.Uri.Query);
      base.OnActionExecuting(actionExecutingContext);
    }

    /// <summary>
    /// Delegates unchanged to the standard query application.
    /// </summary>
    public override IQueryable ApplyQuery(IQueryable queryable, ODataQueryOptions queryOptions)
    {      
      return base.ApplyQuery(queryable, queryOptions);
    }
  }
}

namespace CategoryManagement.Api.Filters
{
    public static class GuardExtensions
    {
    /// <summary>
    /// Registers SecurityGuard; where it sits in the pipeline decides whether route values are
    /// available to it.
    /// </summary>
    public static IApplicationBuilder UseSecurityGuard(this IApplicationBuilder builder)
    {
      return builder.UseMiddleware<SecurityGuard>();
    }

    /// <summary>
    /// Registers ODataGuard, whose rewritten query string is what every later component sees.
    /// </summary>
    public static IApplicationBuilder UseODataGuard(this IApplicationBuilder builder)
    {
      return builder.UseMiddleware<ODataGuard>();
    }



  }
}

namespace CategoryManagement.Api.Filters
{
  public class ODataGuard
  {
    private readonly RequestDelegate _next;

    public ODataGuard(RequestDelegate next)
    {
      _next = next;
    }

    /// <summary>
    /// Returns null when val is empty or has no '=', String.Empty when no listed field is
    /// permitted, and otherwise the kept fields joined by ', '. Only the text between the first and
    /// second '=' is read. Example: '$select=Name,Secret, Id' with allowed 'Name, Id' gives
    /// '$select=Name, Id'.
    /// </summary>
    private string FilterSelect(string val, string allowedFieldList)
    {
      var builder = new StringBuilder("$select=");
      if (string.IsNullOrEmpty(val))
        return null;

      var splitVal = val.Split('=');
      if (splitVal == null || splitVal.Length < 2)
        return null;

      var items = splitVal[1].Split(',', StringSplitOptions.RemoveEmptyEntries);
      // Splitting on ', ' matches the separator InvokeAsync uses to join the permitted names;
      // field comparison is exact and case-sensitive.
      var allowedFields = allowedFieldList.Split(", ", StringSplitOptions.RemoveEmptyEntries);
      var addedCorrectValue = false;
      for (var i = 0; i < items.Length; i++)
      {
        var field = items[i].Trim();
        if (allowedFields.Contains(field))
        {
          builder.Append(field);
          builder.Append(", ");
          addedCorrectValue = true;
        }
      }

      if (!addedCorrectValue)
        return String.Empty;

      // Removes the trailing ', ' left after the last kept field.
      if (builder.Length > 2)
        builder.Remove(builder.Length - 2, 2);

      return builder.ToString();
    }

    public async Task InvokeAsync(HttpContext context, ApplicationContext applicationContext, IConfiguration configuration)
    {
      // Active only when OdataGuard parses as true; a missing or unparsable value lets the request
      // through untouched.
      var isSettingValid = Boolean.TryParse(configuration["OdataGuard"], out var enabled);
      if (isSettingValid != true || enabled == false)
      {
        await _next(context);
        return;
      }

      if (context.HasOdataQuery())
      {
        // The permission keys serve as the allowed field names; with none, allowedFields stays
        // empty, so any $select is refused.
        var allowedFieldList = context.GetFieldPermissions()?.Keys.ToArray();
        var allowedFields = string.Empty;
        if (allowedFieldList != null)
        {
          allowedFields = string.Join(", ", allowedFieldList);
        }

        var feature = context.Features.Get<IHttpRequestFeature>();

        var queryParam = feature.QueryString;
        // Drops the leading '?' before splitting into name=value parts.
        var queryStr = queryParam.Substring(1, queryParam.Length - 1);

        var queryStrings = queryStr.Split('&');

        var sb = new StringBuilder();
        sb.Append('?');
        var value = string.Empty;

        // Keeps only $select, filtered, plus $expand, $filter, $orderby, $apply, $top and $skip,
        // matched by prefix on the decoded part; every other parameter is dropped.
        for (var index = 0; index < queryStrings.Length; index++)
        {
          var queryString = WebUtility.UrlDecode(queryStrings[index]);
          if (queryString.StartsWith("$select", StringComparison.Ordinal))
          {
            value = FilterSelect(queryString, allowedFields);
            // None of the selected fields is permitted: dropping $select would return them all.
            if (value == String.Empty)
            {
              await context.Unauthorized();
              return;
            }
          }
          else if (queryString.StartsWith("$expand", StringComparison.Ordinal))
            value = queryStrings[index];
          else if (queryString.StartsWith("$filter", StringComparison.Ordinal))
            value = queryStrings[index];
          else if (queryString.StartsWith("$orderby", StringComparison.Ordinal))
            value = queryStrings[index];
          else if (queryString.StartsWith("$apply", StringComparison.Ordinal))
            value = queryStrings[index];
          else if (queryString.StartsWith("$top", StringComparison.Ordinal))
            value = queryStrings[index];
          else if (queryString.StartsWith("$skip", StringComparison.Ordinal))
            value = queryStrings[index];

          // Kept options other than $select are copied as received, still encoded, while the
          // filtered $select is decoded text. The value is reset so the next part cannot reuse it.
          // Example: ?$top=5&$count=true&$select=Name,Secret with Name permitted becomes
          // ?$top=5&$select=Name&.
          if (!string.IsNullOrEmpty(value))
          {
            sb.Append(value);
            sb.Append('&');
            value = string.Empty;
          }
        }

        // Writing through IHttpRequestFeature means later middleware and the OData query options
        // see only the rebuilt string.
        feature.QueryString = sb.ToString();
      }

      await _next(context);
    }
  }
}

namespace CategoryManagement.Api.Filters
{
  /// <summary>
  /// Checks the caller's role claims against guard rows stored in AppGuards; requests with no
  /// requiring row pass unchecked.
  /// </summary>
  public class SecurityGuard
  {
    private readonly RequestDelegate _next;
    private readonly ILogger<SecurityGuard> _logger;

    public SecurityGuard(RequestDelegate next, ILogger<SecurityGuard> logger)
    {
      _next = next;
      _logger = logger;
    }

    public async Task InvokeAsync(HttpContext context, ApplicationContext applicationContext, IConfiguration configuration)
    {
      // The guard is off only when the SecurityGuard key exists and does not parse as true. A
      // missing key keeps it on, while 'false' or an unparsable value such as 'yes' turns it off.
      Boolean.TryParse(configuration["SecurityGuard"], out var enabled);
      if (configuration["SecurityGuard"] != null && enabled == false)
      {
        _logger.LogInformation("SecurityGuard is disabled.");
        await _next(context);
        return;
      }

      _logger.LogInformation("SecurityGuard is enabled.");
      // Guard rows are keyed by the entry assembly's name, so each host application has its own
      // set.
      var currentAppName = Assembly.GetEntryAssembly().GetName().Name;
      // Route names are lowercased to match the lowercased stored names.
      var controller = context.Request.RouteValues["controller"]?.ToString().ToLower();
      var action = context.Request.RouteValues["action"]?.ToString().ToLower();
      var method = context.Request.Method;
      _logger.LogInformation($"get guard information for [{currentAppName}]:[{controller}]:[{action}]");
      // Controller-level guard: the first row flagged IsController for this controller, whatever
      // its action.
      var controllerOnly = await applicationContext.AppGuards
       .AsNoTracking()
       .Include(i => i.AppGuardClaims)
       .Where(f =>
       f.ApplicationName == currentAppName &&
       f.ControllerName.ToLower() == controller &&
       f.IsController == true)
       .FirstOrDefaultAsync();

      // Action-level guard: must also match the action name and the HTTP method, the latter
      // compared exactly, e.g. GET against GET.
      var dbController = await applicationContext.AppGuards
        .AsNoTracking()
        .Include(i => i.AppGuardClaims)
        .Where(f =>
        f.ApplicationName == currentAppName &&
        f.ControllerName.ToLower() == controller &&
        f.ActionName.ToLower() == action &&
        f.HttpMethod == method)
        .FirstOrDefaultAsync();

      // Only AuhtenticationAndAuthorization triggers a claim check at either level; other types
      // need no claims.
      var controllerCheck = controllerOnly != null && controllerOnly.AuthenticationType == AuthenticationType.AuhtenticationAndAuthorization;

      //the action is anonymous or has no guard of its own but the controller requires authorization
      if ((dbController == null || dbController.AuthenticationType == AuthenticationType.Anonymous) && controllerCheck == true)
      {
        var authorized = await CheckClaimAuthorization(context, GetAppGuardClaims(controllerOnly));

        if (!authorized)
        {
          await context.Unauthorized();
          return;
        }

      }
      else if (dbController != null && dbController.AuthenticationType == AuthenticationType.AuhtenticationAndAuthorization)
      {
        // An action-level row requiring authorization is checked with its own claims and takes
        // precedence over the controller row.
        var authorized = await CheckClaimAuthorization(context, GetAppGuardClaims(dbController));
        if (!authorized)
        {
          await context.Unauthorized();
          return;
        }
      }

      await _next(context);

    }

    /// <summary>
    /// Returns false for unauthenticated users; otherwise true as soon as any one guard claim
    /// matches a user role, compared case-insensitively. User roles are all recast with type
    /// 'role', so guard claims of any other type never match. Example: user role Admin against
    /// guard roles admin, editor gives true.
    /// </summary>
    private static async Task<bool> CheckClaimAuthorization(HttpContext context, List<Claim> guardClaims)
    {
      if (!context.IsAuthenticated())
      {
        await Task.CompletedTask;
        return false;
      }

      // A role claim of either type counts as the guard's "role".
      var roles = context.User.Claims.Where(x => x.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/role" || x.Type == "role").Select(s => new Claim("role", s.Value));

      //authorized true if guard claim is null or 0
      bool authorized = false;
      if (guardClaims != null && guardClaims.Count > 0)
      {
        authorized = true;
        foreach (var claim in guardClaims)
        {
          authorized = roles.Any(c => c.Type.ToLower() == claim.Type.ToLower() && c.Value.ToLower() == claim.Value.ToLower());
          if (authorized)
          {
            break;
          }
        }
        return authorized;
      }

      return true;

    }

    /// <summary>
    /// A 'role' value is split on commas and trimmed, so 'Admin, Editor' becomes two role claims;
    /// other types become one claim with the whole value. The 'role' type check is exact and
    /// case-sensitive.
    /// </summary>
    private static List<Claim> GetAppGuardClaims(AppGuard dbController)
    {
      var guardClaims = new List<Claim>();
      foreach (var item in dbController.AppGuardClaims)
      {
        if (item.ClaimType == "role")
        {
          item.ClaimValue.Split(',', StringSplitOptions.RemoveEmptyEntries).ToList().ForEach(l =>
          {
            guardClaims.Add(new Claim(item.ClaimType, l.Trim()));
          });
        }
        else
        {
          guardClaims.Add(new Claim(item.ClaimType, item.ClaimValue));
        }
      }
      return guardClaims;
    }

  }
}

namespace CategoryManagement.Api.Filters
{
  /// <summary>
  /// Adds a bearer-token security requirement with no scopes to every Swagger operation; the
  /// reference resolves only against a security scheme registered with id 'bearer'.
  /// </summary>
  public class SwaggerAuthenticationRequirementsOperationFilter : IOperationFilter
  {
    public void Apply(OpenApiOperation operation, OperationFilterContext context)
    {
      // Creates the list when absent so the Add below has a target.
      if (operation.Security == null)
        operation.Security = new List<OpenApiSecurityRequirement>();

      var scheme = new OpenApiSecurityScheme { Reference = new OpenApiReference { Type = ReferenceType.SecurityScheme, Id = "bearer" } };

      operation.Security.Add(new OpenApiSecurityRequirement
                {
                    { scheme, new List<string>() }
                });
    }
  }

}
