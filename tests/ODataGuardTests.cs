/*
 * Sends requests through a client whose token grants read on NameDetail and DescriptionLangId,
 * with OdataGuard set to true, and checks how the query options are narrowed: $select keeps only
 * the permitted fields, a select with no permitted field answers 401, and on the odata route
 * $count is dropped while $top still applies.
 */
using System.Net;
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
            // Seeds one category, so the odata route has a row to return, and one category type
            // whose Id the filters below pin down.
            var id = _factory.Use(context =>
            {
                context.Categories.Add(new Category { NameDetail = "guarded category" });
                return context.CategoryTypes.Add(new CategoryType { NameDetail = "guarded & co+", SeqNo = 9 }).Entity.Id;
            });
            using var guarded = _factory.With("OdataGuard", "true");
            var settings = guarded.Services.GetRequiredService<IConfiguration>();
            var client = ServiceFactory.WithToken(guarded.CreateClient(), settings,
                new Dictionary<string, object> { ["field_permissions"] = new Dictionary<string, object> { ["NameDetail"] = "read", ["DescriptionLangId"] = "read" } });

            // The filter's encoded '&' and '+' reach OData as sent; Description, a part of a
            // permitted name, is not permitted itself.
            var narrowed = await client.GetStringAsync($"/api/CategoryType?$filter=Id eq {id} and NameDetail eq 'guarded %26 co%2B'&$select=NameDetail,SeqNo,Description");
            var categories = JsonDocument.Parse(await client.GetStringAsync("/odata/ApplicationOData?$count=true&$top=1")).RootElement;
            var none = await client.GetAsync($"/api/CategoryType?$filter=Id eq {id}&$select=SeqNo");

            var item = JsonDocument.Parse(narrowed).RootElement.EnumerateArray().Single();
            // Of NameDetail, SeqNo and Description only NameDetail is granted, so the single row
            // carries just that field.
            Assert.Equal("NameDetail", item.EnumerateObject().Single().Name);
            Assert.Equal("guarded & co+", item.GetProperty("NameDetail").GetString());
            Assert.Equal(HttpStatusCode.Unauthorized, none.StatusCode);
            // Other tests add categories too, so only $top=1 makes the number of returned rows
            // exactly one; the missing count shows that $count was dropped.
            Assert.False(categories.TryGetProperty("@odata.count", out _));
            Assert.Single(categories.GetProperty("value").EnumerateArray());
        }
    }
}
