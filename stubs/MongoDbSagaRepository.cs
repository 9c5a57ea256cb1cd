// Stand-in for MassTransit.MongoDb, which is not served: it takes the saga repository's settings
// and registers nothing, since CategoryManagement.Api registers no saga.
namespace MassTransit
{
    public class MongoDbSagaRepositoryOptions
    {
        public string Connection { get; set; }
        public string DatabaseName { get; set; }
        public string CollectionName { get; set; }
    }

    public static class MongoDbSagaRepositoryConfigurationExtensions
    {
        public static IBusRegistrationConfigurator SetMongoDbSagaRepositoryProvider(this IBusRegistrationConfigurator configurator,
            Action<MongoDbSagaRepositoryOptions> configure)
        {
            configure(new MongoDbSagaRepositoryOptions());
            return configurator;
        }
    }
}
