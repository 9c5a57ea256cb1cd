// Shim for AddOpenTelemetryTracing, which the served OpenTelemetry.Extensions.Hosting no longer
// has: it hands on to AddOpenTelemetry().WithTracing(...).
using OpenTelemetry.Trace;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class OpenTelemetryTracingExtensions
    {
        public static IServiceCollection AddOpenTelemetryTracing(this IServiceCollection services, Action<TracerProviderBuilder> configure)
        {
            services.AddOpenTelemetry().WithTracing(configure);
            return services;
        }
    }
}
