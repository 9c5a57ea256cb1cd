/*
 * Seeds three categories and queries them through the odata route, checking that filter, count,
 * order, select and top are all applied by OData routing.
 */
using System.Text.Json;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Tests
{
    [Collection("service")]
    public class ODataEndpointTests
    {
        private readonly ServiceFactory _factory;

        public ODataEndpointTests(ServiceFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task Categories_AreQueriedThroughODataRouting()
        {
            _factory.Use(context =>
            {
                foreach (var seqNo in new[] { 1, 2, 3 })
                    context.Categories.Add(new Category { SeqNo = seqNo, UrlSlug = "odata", NameDetail = $"category {seqNo}" });
                return 0;
            });

            // Trace: SeqNo gt 1 keeps 2 and 3, so @odata.count is 2, since it counts before $top;
            // ordering descending puts 3 first, $top=1 keeps it, and $select leaves only
            // NameDetail.
            var body = await _factory.CreateClient().GetStringAsync(
                "/odata/ApplicationOData?$filter=UrlSlug eq 'odata' and SeqNo gt 1&$orderby=SeqNo desc&$select=NameDetail&$top=1&$count=true");

            var root = JsonDocument.Parse(body).RootElement;
            Assert.Equal(2, root.GetProperty("@odata.count").GetInt32());
            Assert.Equal("[{\"NameDetail\":\"category 3\"}]", root.GetProperty("value").GetRawText());
        }
    }
}
