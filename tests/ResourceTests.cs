/*
 * Exercises the list, create, read, update and delete actions of an api/ controller over HTTP;
 * each subclass supplies only Route, so every [Fact] here runs once per controller. Records are
 * made through POST and read back through GetById, so most tests also rely on those two actions.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json.Nodes;

namespace CategoryManagement.Api.Tests
{
    /// <summary>
    /// The five actions of a controller under api/, tried through HTTP with the fields that
    /// CategoryTypeModel and CategoryTypeWizardTypeModel share.
    /// </summary>
    public abstract class ResourceTests
    {
        private readonly HttpClient _client;

        protected ResourceTests(ServiceFactory factory)
        {
            _client = factory.CreateClient();
        }

        protected abstract string Route { get; }

        /// <summary>
        /// Posts a body with only SeqNo and ExtendedDataRecord, requires 200, and returns the
        /// echoed record as a JsonObject so that tests can edit and resend it.
        /// </summary>
        private async Task<JsonObject> Create(int seqNo, string record)
        {
            var response = await _client.PostAsJsonAsync(Route, new { SeqNo = seqNo, ExtendedDataRecord = record });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return (JsonObject)Parse(await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// Field names are read as the service writes them, camelCase or not.
        /// </summary>
        private static JsonNode Parse(string json) => JsonNode.Parse(json, new JsonNodeOptions { PropertyNameCaseInsensitive = true });

        /// <summary>
        /// Reads use the path GetById/{id}; delete uses {id} directly under Route.
        /// </summary>
        private async Task<HttpResponseMessage> GetById(object id) => await _client.GetAsync($"{Route}/GetById/{id}");

        private async Task<JsonNode> Stored(object id) => Parse(await (await GetById(id)).Content.ReadAsStringAsync());

        [Fact]
        public async Task List_AppliesFilterOrderSelectAndTop()
        {
            // A fresh Guid in the record marks this test's rows, since other tests add rows
            // through the same service.
            var record = Guid.NewGuid().ToString();
            // Inserted out of order, so only real sorting yields 3 then 2.
            foreach (var seqNo in new[] { 1, 3, 2 })
                await Create(seqNo, record);

            var list = JsonNode.Parse(await _client.GetStringAsync(
                $"{Route}?$filter=ExtendedDataRecord eq '{record}'&$orderby=SeqNo desc&$select=SeqNo&$top=2"))!.AsArray();

            // The list is parsed case-sensitively and compared as raw JSON, so each item must be
            // exactly {"SeqNo":n} with no other field.
            Assert.Equal(new[] { "{\"SeqNo\":3}", "{\"SeqNo\":2}" }, list.Select(item => item!.ToJsonString()));
        }

        [Fact]
        public async Task Create_StoresTheRecordWithAnId()
        {
            var created = await Create(7, "created");

            // A Guid.Empty Id would mean no key was assigned on insert.
            Assert.NotEqual(Guid.Empty, (Guid)created["Id"]!);
            var stored = await Stored(created["Id"]);
            Assert.Equal("created", (string)stored["ExtendedDataRecord"]!);
        }

        [Fact]
        public async Task GetById_AnswersTheRecord()
        {
            var created = await Create(4, "read");

            var response = await GetById(created["Id"]);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Equal byte for byte to the create response, so GetById must serialize the record in
            // the same shape and field order.
            Assert.Equal(created.ToJsonString(), (await response.Content.ReadAsStringAsync()));
        }

        [Fact]
        public async Task Update_StoresTheChangedFields()
        {
            var created = await Create(5, "before");
            // The whole echoed record is sent back with two fields changed, so the PUT carries
            // every other field unchanged.
            created["ExtendedDataRecord"] = "after";
            created["SeqNo"] = 6;

            var response = await _client.PutAsync(Route, new StringContent(created.ToJsonString(), Encoding.UTF8, "application/json"));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var stored = await Stored(created["Id"]);
            Assert.Equal(("after", 6), ((string)stored["ExtendedDataRecord"]!, (int)stored["SeqNo"]!));
        }

        [Fact]
        public async Task Delete_RemovesTheRecord()
        {
            var created = await Create(8, "deleted");

            var response = await _client.DeleteAsync($"{Route}/{created["Id"]}");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await GetById(created["Id"])).StatusCode);
        }

        [Fact]
        public async Task UnknownIdAnswers404_MalformedBodyAnswers400()
        {
            var unknown = Guid.NewGuid();
            Assert.Equal(HttpStatusCode.NotFound, (await GetById(unknown)).StatusCode);
            // A random Guid matches no row, so both reading it and deleting it answer 404.
            Assert.Equal(HttpStatusCode.NotFound, (await _client.DeleteAsync($"{Route}/{unknown}")).StatusCode);

            // Truncated JSON, and a string where an int belongs; each must be rejected with 400 by
            // both POST and PUT.
            foreach (var body in new[] { "{\"SeqNo\":", "{\"SeqNo\":\"one\"}" })
            {
                var content = new StringContent(body, Encoding.UTF8, "application/json");
                Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsync(Route, content)).StatusCode);
                Assert.Equal(HttpStatusCode.BadRequest, (await _client.PutAsync(Route, content)).StatusCode);
            }
        }
    }

    /// <summary>
    /// The "service" collection shares one ServiceFactory fixture with the other test classes and
    /// keeps them from running in parallel.
    /// </summary>
    [Collection("service")]
    public class CategoryTypeTests : ResourceTests
    {
        public CategoryTypeTests(ServiceFactory factory) : base(factory)
        {
        }

        protected override string Route => "/api/CategoryType";
    }

    [Collection("service")]
    public class CategoryTypeWizardTypeTests : ResourceTests
    {
        public CategoryTypeWizardTypeTests(ServiceFactory factory) : base(factory)
        {
        }

        protected override string Route => "/api/CategoryTypeWizardType";
    }
}
