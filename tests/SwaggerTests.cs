/*
 * Checks that the generated OpenAPI document lists the CategoryType GET route with a $filter query
 * parameter and a bearer security requirement, and that the Swagger UI page is served.
 */
using System.Net;
using System.Text.Json;

namespace CategoryManagement.Api.Tests
{
    [Collection("service")]
    public class SwaggerTests
    {
        private readonly ServiceFactory _factory;

        public SwaggerTests(ServiceFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task Document_HasTheRoutesBearerRequirementAndODataParameters()
        {
            var client = _factory.CreateClient();

            var list = JsonDocument.Parse(await client.GetStringAsync("/swagger/v1/swagger.json"))
                .RootElement.GetProperty("paths").GetProperty("/api/CategoryType").GetProperty("get");

            Assert.Contains(list.GetProperty("parameters").EnumerateArray(), p => p.GetProperty("name").GetString() == "$filter");
            // Only the first security requirement object is checked for a bearer entry.
            Assert.True(list.GetProperty("security")[0].TryGetProperty("bearer", out _));
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/swagger/index.html")).StatusCode);
        }
    }
}
