/*
 * Checks that a row written straight to the shared test database comes back from the HTTP list
 * endpoint, and that a host started in the Production environment leaves EF Core sensitive data
 * logging off.
 */
using System.Text.Json;
using CategoryManagement.Business.DataAccess;
using CategoryManagement.Domain.Entities;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;

namespace CategoryManagement.Api.Tests
{
    [Collection("service")]
    public class StartTests
    {
        private readonly ServiceFactory _factory;

        public StartTests(ServiceFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task StoredCategoryType_ComesBackFromTheList()
        {
            var id = _factory.Use(context => context.CategoryTypes.Add(new CategoryType { NameDetail = "stored" }).Entity.Id);

            var list = await _factory.CreateClient().GetStringAsync("/api/CategoryType");

            // Other tests' rows stay in the same database, so the item is picked by id; Single
            // fails if it is absent or appears twice.
            var item = JsonDocument.Parse(list).RootElement.EnumerateArray().Single(e => e.GetProperty("id").GetGuid() == id);
            Assert.Equal("stored", item.GetProperty("nameDetail").GetString());
        }

        [Fact]
        public void OutsideDevelopment_ParameterValuesStayOutOfTheLogs()
        {
            // A child host of the fixture running in the Production environment, disposed when the
            // test ends.
            using var production = _factory.WithWebHostBuilder(builder => builder.UseEnvironment("Production"));

            using var scope = production.Services.CreateScope();
            var options = scope.ServiceProvider.GetRequiredService<DbContextOptions<ApplicationContext>>();

            Assert.False(options.FindExtension<CoreOptionsExtension>().IsSensitiveDataLoggingEnabled);
        }
    }
}
