/*
 * Drives SecurityGuard over HTTP through the shared ServiceFactory host. Each test stores AppGuard
 * rows in the test database, then sends GET requests with no token or with a bearer token holding
 * one role claim, and checks only the status codes returned.
 */
using System.Net;
using System.Security.Claims;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Enums;

namespace CategoryManagement.Api.Tests
{
    /// <summary>
    /// SecurityGuard's branches, with guards stored in AppGuards that name the roles admin and
    /// editor; the guards are removed after each test.
    /// </summary>
    [Collection("service")]
    public class SecurityGuardTests : IDisposable
    {
        private readonly ServiceFactory _factory;

        public SecurityGuardTests(ServiceFactory factory)
        {
            _factory = factory;
        }

        public void Dispose()
        {
            // Use saves after the callback, so every AppGuard row is deleted, not just this
            // test's, and no guard reaches later tests sharing the fixture; the lambda returns 0
            // only because Use needs a result.
            _factory.Use(context =>
            {
                context.AppGuards.RemoveRange(context.AppGuards);
                return 0;
            });
        }

        private void Guard(string controller, string action, string method)
        {
            // Add returns the entry as Use's result and Use then saves, so the guard is in force
            // for the next request; a null action makes this a controller-wide row.
            _factory.Use(context => context.AppGuards.Add(new AppGuard
            {
                ApplicationName = ServiceFactory.ApplicationName,
                ControllerName = controller,
                ActionName = action,
                HttpMethod = method,
                IsController = action == null,
                AuthenticationType = AuthenticationType.AuhtenticationAndAuthorization,
                AppGuardClaims = { new AppGuardClaim { ClaimType = "role", ClaimValue = "admin, editor" } }
            }));
        }

        private HttpClient Client(string role = null, string key = null, string roleClaimType = "role")
        {
            var client = _factory.CreateClient();
            // Without a role the client sends no Authorization header; with one, a null key makes
            // WithToken sign with the configured JWT_API_KEY.
            if (role == null)
                return client;
            var settings = _factory.Services.GetRequiredService<IConfiguration>();
            return ServiceFactory.WithToken(client, settings, new Dictionary<string, object> { [roleClaimType] = role }, key);
        }

        private static async Task<HttpStatusCode> Status(HttpClient client, string path) => (await client.GetAsync(path)).StatusCode;

        [Fact]
        public async Task ActionRow_LetsOnlyTheRolesItNames()
        {
            Guard("CategoryType", "Get", "GET");

            Assert.Equal(HttpStatusCode.Unauthorized, await Status(Client(), "/api/CategoryType"));
            // A validly signed token whose role is not in the row's list gets Unauthorized, the
            // same as no token.
            Assert.Equal(HttpStatusCode.Unauthorized, await Status(Client("viewer"), "/api/CategoryType"));
            Assert.Equal(HttpStatusCode.OK, await Status(Client("editor"), "/api/CategoryType"));
            // The role is also accepted when carried under ClaimTypes.Role instead of the short
            // claim name role.
            Assert.Equal(HttpStatusCode.OK, await Status(Client("editor", roleClaimType: ClaimTypes.Role), "/api/CategoryType"));
            // An action with no row of its own, in a controller with no row: all pass.
            Assert.Equal(HttpStatusCode.OK, await Status(Client(), "/api/CategoryTypeWizardType"));
        }

        [Fact]
        public async Task ControllerRow_GuardsTheActionsWithoutARowOfTheirOwn()
        {
            Guard("CategoryTypeWizardType", null, null);

            Assert.Equal(HttpStatusCode.Unauthorized, await Status(Client(), "/api/CategoryTypeWizardType"));
            Assert.Equal(HttpStatusCode.OK, await Status(Client("admin"), "/api/CategoryTypeWizardType"));
        }

        [Fact]
        public async Task Disabled_LetsAllThrough()
        {
            Guard("CategoryType", "Get", "GET");
            // A second host with SecurityGuard set to false; the row stored above is still in the
            // database, yet the request passes. The host is disposed when the test ends.
            using var unguarded = _factory.With("SecurityGuard", "false");

            Assert.Equal(HttpStatusCode.OK, await Status(unguarded.CreateClient(), "/api/CategoryType"));
        }

        [Fact]
        public async Task Jwt_TokenSignedWithAnotherKey_IsNotSignedIn()
        {
            Guard("CategoryType", "Get", "GET");

            // Issuer, audience and claims are valid and only the signing key differs; it is long
            // enough for HmacSha256, so the token can still be created.
            var forged = Client("editor", "another-signing-key-of-at-least-32-bytes");

            Assert.Equal(HttpStatusCode.Unauthorized, await Status(forged, "/api/CategoryType"));
        }
    }
}
