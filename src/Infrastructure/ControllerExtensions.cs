using CategoryManagement.Domain.Entities;
using Microsoft.AspNetCore.OData;
using Microsoft.OData.ModelBuilder;

namespace CategoryManagement.Api.Infrastructure
{
    public static class ControllerExtensions
    {
        /// <summary>
        /// The controllers, with OData's query options enabled for the [EnableQuery] actions, and
        /// the OData endpoint under "odata", whose entity set ApplicationOData (the categories) is
        /// served by ApplicationODataController.
        /// </summary>
        public static IServiceCollection AddControllersExt(this IServiceCollection services, IConfiguration configuration)
        {
            var modelBuilder = new ODataConventionModelBuilder();
            modelBuilder.EntitySet<Category>("ApplicationOData");

            // With nullable annotations on, the models' plain string members would otherwise be
            // required in every body.
            services.AddControllers(options => options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true)
                .AddOData(options => options.EnableQueryFeatures().AddRouteComponents("odata", modelBuilder.GetEdmModel()));
            return services;
        }

        public static IEndpointRouteBuilder MapControllersExt(this IEndpointRouteBuilder endpoints, IConfiguration configuration)
        {
            endpoints.MapControllers();
            return endpoints;
        }
    }
}
