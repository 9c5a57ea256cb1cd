// Stand-in for the maker's MongoDB settings (Zennovik.Core.Business.MongoDb.Settings), which
// can't be had.
namespace Zennovik.Core.Business.MongoDb.Settings
{
    public interface IMongoDbSettings
    {
        string ConnectionString { get; set; }
        string DatabaseName { get; set; }
    }

    public class MongoDbSettings : IMongoDbSettings
    {
        public string ConnectionString { get; set; }
        public string DatabaseName { get; set; }
    }
}
