using System.Text.Json;
using CategoryManagement.Domain.Entities;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace CategoryManagement.Api.Tests
{
    [Collection("service")]
    public class ODataGuardTests
    {
        private readonly ServiceFactory _factory;

        public ODataGuardTests(ServiceFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task Select_KeepsThePermittedFields_OtherOptionsPassOrAreDropped()
        {
            var id = _factory.Use(context =>
            {
                context.Categories.Add(new Category { NameDetail = "guarded category" });
                return context.CategoryTypes.Add(new CategoryType { NameDetail = "guarded", SeqNo = 9 }).Entity.Id;
            });
            using var guarded = _factory.With("OdataGuard", "true");
            var settings = guarded.Services.GetRequiredService<IConfiguration>();
            var client = ServiceFactory.WithToken(guarded.CreateClient(), settings,
                new Dictionary<string, object> { ["field_permissions"] = new Dictionary<string, object> { ["NameDetail"] = "read" } });

            var narrowed = await client.GetStringAsync($"/api/CategoryType?$filter=Id eq {id}&$select=NameDetail,SeqNo");
            var categories = JsonDocument.Parse(await client.GetStringAsync("/odata/ApplicationOData?$count=true&$top=1")).RootElement;

            Assert.Equal("[{\"NameDetail\":\"guarded\"}]", narrowed);
            Assert.False(categories.TryGetProperty("@odata.count", out _));
            Assert.Single(categories.GetProperty("value").EnumerateArray());
        }
    }
}
