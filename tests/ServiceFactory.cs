using System.Net.Http.Headers;
using System.Reflection;
using CategoryManagement.Business.DataAccess;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace CategoryManagement.Api.Tests
{
    /// <summary>
    /// Starts the program as Program and Startup join it, on its own database
    /// (categorymanagement_test), made anew for each run.
    /// </summary>
    public class ServiceFactory : WebApplicationFactory<Program>
    {
        public ServiceFactory()
        {
            using var scope = Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ApplicationContext>();
            context.Database.EnsureDeleted();
            context.Database.EnsureCreated();
        }

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.ConfigureAppConfiguration(config => config.AddInMemoryCollection(
                new Dictionary<string, string> { ["PG_MICROSERVICE_DB_NAME"] = "categorymanagement_test" }));
        }

        /// <summary>
        /// The same service with other settings, e.g. OdataGuard=true.
        /// </summary>
        public WebApplicationFactory<Program> With(string key, string value)
        {
            return WithWebHostBuilder(builder => builder.ConfigureAppConfiguration(config =>
                config.AddInMemoryCollection(new Dictionary<string, string> { [key] = value })));
        }

        public T Use<T>(Func<ApplicationContext, T> work)
        {
            using var scope = Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ApplicationContext>();
            var result = work(context);
            context.SaveChanges();
            return result;
        }

        /// <summary>
        /// A client that sends a token minted with the settings' key, issuer and audience (or the
        /// key given), carrying the claims given.
        /// </summary>
        public static HttpClient WithToken(HttpClient client, IConfiguration settings, IDictionary<string, object> claims, string key = null)
        {
            var signingKey = new SymmetricSecurityKey(System.Text.Encoding.UTF8.GetBytes(key ?? settings["JWT_API_KEY"]));
            var token = new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
            {
                Issuer = settings["JWT_ISSUER"],
                Audience = settings["JWT_AUDIENCE"],
                Expires = DateTime.UtcNow.AddMinutes(10),
                Claims = claims,
                SigningCredentials = new SigningCredentials(signingKey, SecurityAlgorithms.HmacSha256)
            });
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return client;
        }

        /// <summary>
        /// The application name that SecurityGuard looks its guards up by.
        /// </summary>
        public static string ApplicationName => Assembly.GetEntryAssembly().GetName().Name;
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFactory>
    {
    }
}
