// Stand-in for the maker's security helpers (Zennovik.Core.Business.AppSecurity), which can't be
// had. CategoryManagement.Api registers IAppPrincipal and calls none of its members.
using Microsoft.AspNetCore.Authorization;

namespace Zennovik.Core.Business.AppSecurity
{
    public interface IAppPrincipal
    {
    }

    public class AppPrincipal : IAppPrincipal
    {
    }

    public static class AuthorizationOptionsExtensions
    {
        /// <summary>
        /// No endpoint of CategoryManagement.Api names an authorization policy (SecurityGuard
        /// checks access), so this adds none.
        /// </summary>
        public static AuthorizationOptions AddPolicies(this AuthorizationOptions options)
        {
            return options;
        }
    }
}
