using CategoryManagement.Business.DataAccess;

namespace CategoryManagement.Api
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // The models' DateTime values carry no time zone; they are stored as PostgreSQL's
            // timestamp without time zone.
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
            var host = Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(webBuilder => webBuilder.UseStartup<Startup>())
                .Build();

            using (var scope = host.Services.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<ApplicationContext>().Database.EnsureCreated();
            }

            host.Run();
        }
    }
}
