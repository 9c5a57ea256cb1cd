using System.Text.Json;
using CategoryManagement.Domain.Entities;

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

            var item = JsonDocument.Parse(list).RootElement.EnumerateArray().Single(e => e.GetProperty("id").GetGuid() == id);
            Assert.Equal("stored", item.GetProperty("nameDetail").GetString());
        }
    }
}
