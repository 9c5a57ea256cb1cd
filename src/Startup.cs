/*
 * Builds the service's dependency graph and request pipeline. ConfigureServices registers Postgres
 * and MongoDB storage, repositories and services, AutoMapper, SignalR, MassTransit over RabbitMQ,
 * Jaeger tracing, Swagger, CORS and JWT bearer authentication. Nearly every connection setting
 * comes from configuration keys and is read through computed properties each time it is used.
 * Configure then orders the middleware so that routing, CORS, authentication and authorization run
 * before the custom guards and the controller endpoints. Names shared between the two methods, the
 * CORS policy and the Swagger document, must stay in step.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Microsoft.OpenApi.Models;
using OpenTelemetry.Resources;
using OpenTelemetry.Trace;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.Linq;
using MassTransit;
using Zennovik.Core.Business.DataAccess;
using Zennovik.Core.Business.MongoDb.Settings;
using Zennovik.Core.Business.Services;
using CategoryManagement.Api.Infrastructure;
using System;
using AutoMapper;
using CategoryManagement.Api.Filters;
using CategoryManagement.Api.Models.Mappings;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;
using Zennovik.Core.Business.AppSecurity;
using Zennovik.Core.Common.Helpers;
using System.Text;
using OpenTelemetry.Exporter;

using CategoryManagement.Business;
using CategoryManagement.Business.DataAccess;
using CategoryManagement.Business.Services;
using CategoryManagement.Business.Services.Interfaces;

namespace CategoryManagement.Api
{
    public class Startup
    {
        public Startup(IConfiguration configuration, IWebHostEnvironment environment)
        {
            Configuration = configuration;
            Environment = environment;
        }

        public IConfiguration Configuration { get; }

        public IWebHostEnvironment Environment { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            #region Mongo

            // The options lambda runs when the options are first resolved, so the connection
            // string is read from configuration at that moment. This database name differs from
            // the one the saga repository uses below.
            services.Configure<MongoDbSettings>(x =>
            {
                x.ConnectionString = MongoDbConnectionString;
                x.DatabaseName = "CategoryManagementdb";
            });

            // Exposes the same bound options object as IMongoDbSettings, so consumers need not
            // depend on IOptions.
            services.AddSingleton<IMongoDbSettings>(serviceProvider =>
                serviceProvider.GetRequiredService<IOptions<MongoDbSettings>>().Value);
            #endregion Mongo



            services.AddControllersExt(Configuration);
            services.AddOpenTelemetryTracing((builder) =>
            {
                builder
                    .AddJaegerExporter(o =>
                    {
                        // The agent host is "jaeger" only when IsRunningInContainer reads as true;
                        // otherwise it is localhost.
                        o.AgentHost = IsRunningInContainer ? "jaeger" : "localhost";
                        o.AgentPort = 6831;
                        o.MaxPayloadSizeInBytes = 4096;
                        o.ExportProcessorType = OpenTelemetry.ExportProcessorType.Batch;
                        // Spans queue up to 2048 and are flushed every 5000 ms in batches of at
                        // most 512, so a full queue needs four batches. Each export is abandoned
                        // after 30000 ms, and spans that arrive while the queue is full are
                        // dropped.
                        o.BatchExportProcessorOptions = new OpenTelemetry.BatchExportProcessorOptions<System.Diagnostics.Activity>
                        {
                            MaxQueueSize = 2048,
                            ScheduledDelayMilliseconds = 5000,
                            ExporterTimeoutMilliseconds = 30000,
                            MaxExportBatchSize = 512,
                        };
                    });
            });
            services.AddSwaggerGen(c =>
            {
                // add JWT Authentication
                c.IgnoreObsoleteActions();
                c.IgnoreObsoleteProperties();
                // When two actions share a route and HTTP method, only the first is documented and
                // the rest are left out of the document.
                c.ResolveConflictingActions(apiDescriptions => apiDescriptions.First());
                // The document name "v1" must match the "/swagger/v1/swagger.json" path used by
                // the Swagger UI in Configure.
                c.SwaggerDoc("v1", new OpenApiInfo { Title = "CategoryManagement.Api", Version = "v1" });
                // An Http scheme named bearer makes Swagger UI send the token in the Authorization
                // header on operations that require it.
                c.AddSecurityDefinition("bearer", new OpenApiSecurityScheme
                {
                    Name = "Authorization",
                    Description = "JWT Authorization header using the Bearer scheme. \r\n\r\n Enter 'Bearer' [space] and then your token in the text input below.\r\n\r\nExample: \"Bearer 12345abcdef\"",
                    In = ParameterLocation.Header,
                    Scheme = "bearer",
                    Type = SecuritySchemeType.Http,
                    BearerFormat = "JWT"
                });
                c.OperationFilter<SwaggerAuthenticationRequirementsOperationFilter>();
                c.OperationFilter<ODataParametersSwaggerDefinition>();
            });



            #region SQL DB Context
            services.AddDbContext<ApplicationContext>(options =>
            {
                // Detailed errors are always on, but parameter values are logged only in
                // Development.
                options.UseNpgsql(PostgresConnectionString).EnableDetailedErrors().EnableSensitiveDataLogging(Environment.IsDevelopment());
            });

            BaseDbContext.SetAuditContext(AuditDBConnectionString);

            services.AddDbContext<AuditContext>(options =>
            {
                options.UseNpgsql(AuditDBConnectionString).EnableDetailedErrors().EnableSensitiveDataLogging(Environment.IsDevelopment());
            });

            // Each of these registrations constructs its own ApplicationContext. Within one scope,
            // IDbContext, BaseDbContext and ApplicationContext therefore resolve to separate
            // instances, each tracking its own changes.
            services.AddScoped<IDbContext, ApplicationContext>();
            services.AddScoped<BaseDbContext, ApplicationContext>();

            #endregion

            #region Repository
            // Open-generic registrations: a request for IRepository<T> or IMongoRepository<T> is
            // resolved with the matching generic implementation for that same T.
            services.AddScoped(typeof(IRepository<>), typeof(EfRepository<>));
            services.AddScoped(typeof(IMongoRepository<>), typeof(MongoRepository<>));

            #endregion

            #region Services
            services.AddScoped<IAppGuardService, AppGuardService>();
            services.AddScoped<ICategoryTypeService, CategoryTypeService>();
            services.AddScoped<ICategoryTypeWizardTypeService, CategoryTypeWizardTypeService>();

            #endregion

            #region mapper
            services.AddAutoMapper(config =>
            {
                config.AddProfile<CategoryManagementProfile>();
                config.AddProfile<CategoryTypeMappingProfile>();
                config.AddProfile<CategoryTypeWizardTypeMappingProfile>();
            });
            #endregion

            services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();
            services.AddScoped<IAppPrincipal, AppPrincipal>();

            #region DataMapping
            // A singleton open generic gives one instance for each closed type, shared by every
            // request for the life of the process.
            services.AddSingleton(typeof(ConnectionMapping<>));
            #endregion

            #region SignalR
            // TryAdd registers the kebab-case formatter only if no IEndpointNameFormatter is
            // registered yet. MassTransit uses it when ConfigureEndpoints names the receive
            // endpoints.
            services.TryAddSingleton<IEndpointNameFormatter>(KebabCaseEndpointNameFormatter.Instance);
            services.AddSignalR();
            #endregion


            #region MassTransit
            services.AddMassTransit(cfg =>
            {
                // Saga state goes to the "CategoryManagement" database, separate from the
                // "CategoryManagementdb" database configured above, on the same MongoDB connection
                // string.
                cfg.SetMongoDbSagaRepositoryProvider(m =>
                {
                    m.Connection = MongoDbConnectionString;
                    m.DatabaseName = "CategoryManagement";
                    m.CollectionName = "CategoryManagementCollection";
                });

                cfg.AddBus(provider => Bus.Factory.CreateUsingRabbitMq(cfg =>
                {
                    // Connects to the configured RabbitMQ host on virtual host "/", with
                    // credentials taken from configuration.
                    cfg.Host(Configuration["RABBITMQ_HOST"], "/", h =>
                    {
                        h.Username(Configuration["RABBITMQ_DEFAULT_USER"]);
                        h.Password(Configuration["RABBITMQ_DEFAULT_PASS"]);
                    });
                    // Creates receive endpoints for whatever consumers and sagas the bus
                    // registration knows about, named by the formatter above.
                    cfg.ConfigureEndpoints(provider);
                }));
            });
            #endregion

            #region Cors and AddAuthentication
            // Credentials require explicit origins, because ASP.NET Core rejects AllowCredentials
            // combined with AllowAnyOrigin. Only the one listed origin may call with cookies or
            // auth headers.
            var corsBuilder = new CorsPolicyBuilder();
            corsBuilder.AllowAnyHeader();
            corsBuilder.AllowAnyMethod();
            corsBuilder.WithOrigins("https://localhost:44334");
            corsBuilder.AllowCredentials();

            services.AddCors(options =>
            {
                // The policy name must match the one passed to UseCors in Configure.
                options.AddPolicy("SiteCorsPolicy", corsBuilder.Build());
            });

            var JwtIssuer = Configuration["JWT_ISSUER"];
            var JwtAudience = Configuration["JWT_AUDIENCE"];
            // Encoding.UTF8.GetBytes throws ArgumentNullException when JWT_API_KEY is missing, so
            // startup fails without it.
            var symmetricSecurityKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(Configuration["JWT_API_KEY"]));

            // The same symmetric key both checks signatures and decrypts encrypted tokens. A zero
            // clock skew rejects a token at its exact expiry instead of allowing the default five
            // minutes.
            var tokenValidationParameters = new TokenValidationParameters
            {
                RoleClaimType = "role",
                NameClaimType = "name",
                ValidateIssuer = true,
                ValidateAudience = true,
                ValidateLifetime = true,
                ValidateIssuerSigningKey = true,
                ValidIssuer = JwtIssuer,
                ValidAudience = JwtAudience,
                IssuerSigningKey = symmetricSecurityKey,
                TokenDecryptionKey = symmetricSecurityKey,
                ClockSkew = TimeSpan.FromMinutes(0)
            };
            // Keeps claim names as sent ("role", "name") instead of mapping them to long URI
            // types, which RoleClaimType and NameClaimType above rely on. These maps, one for each
            // token handler, are global to the process.
            System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler.DefaultInboundClaimTypeMap.Clear();
            Microsoft.IdentityModel.JsonWebTokens.JsonWebTokenHandler.DefaultInboundClaimTypeMap.Clear();
            // Making JWT bearer both the authenticate and the challenge default means an
            // unauthenticated request to a protected endpoint gets 401 with a Bearer challenge.
            services.AddAuthentication(opt =>
                {
                    opt.DefaultAuthenticateScheme = JwtBearerDefaults.AuthenticationScheme;
                    opt.DefaultChallengeScheme = JwtBearerDefaults.AuthenticationScheme;
                })
                .AddJwtBearer(opt =>
                {
                    opt.RequireHttpsMetadata = false;
                    // Keeps the raw token in the authentication properties, where it can be read
                    // later as "access_token".
                    opt.SaveToken = true;
                    opt.TokenValidationParameters = tokenValidationParameters;
                });

            services.AddAuthorization(auth =>
            {
                auth.AddPolicies();
            });
            #endregion
        }

        /// <summary>
        /// Rebuilt from configuration on every access. A missing key leaves its segment empty
        /// rather than failing here.
        /// </summary>
        private string PostgresConnectionString => $"Host={Configuration["POSTGRES_HOST"]};Database={Configuration["PG_MICROSERVICE_DB_NAME"]};Username={Configuration["PG_MICROSERVICE_DB_USER"]};Password={Configuration["PG_MICROSERVICE_DB_PASS"]};Port={Configuration["POSTGRES_PORT"]}";

        /// <summary>
        /// Uses the same host and port as the main database, but a separate database and
        /// credentials.
        /// </summary>
        private string AuditDBConnectionString => $"Host={Configuration["POSTGRES_HOST"]};Database={Configuration["PG_AUDIT_DB_NAME"]};Username={Configuration["PG_AUDIT_DB_USERNAME"]};Password={Configuration["PG_AUDIT_DB_PASSWORD"]};Port={Configuration["POSTGRES_PORT"]}";

        private string MongoDbConnectionString
        {
            get
            {
                var username = Uri.EscapeDataString(Configuration["MONGO_APP_USERNAME"] ?? string.Empty);
                var password = Uri.EscapeDataString(Configuration["MONGO_APP_PASSWORD"] ?? string.Empty);
                var host = Configuration["MONGODB_HOST"];
                var port = Configuration["MONGODB_PORT"];

                if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
                {
                    return $"mongodb://{username}:{password}@{host}:{port}";
                }
                else
                {
                    // Without both credentials the string holds only the host, and the port
                    // setting is not used.
                    return $"mongodb://{Configuration["MONGODB_HOST"]}";
                }
            }
        }

        /// <summary>
        /// Only a value that parses as a boolean true (case-insensitive "true") counts; a missing
        /// or unparsable value gives false.
        /// </summary>
        private bool IsRunningInContainer => bool.TryParse(Configuration["DOTNET_RUNNING_IN_CONTAINER"], out bool inContainer) && inContainer;

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
                app.UseSwagger();
                app.UseSwaggerUI(c =>
                {
                    c.SwaggerEndpoint("/swagger/v1/swagger.json", "CategoryManagement.Api v1");
                });
            }
            else
            {
                app.UseHttpsRedirection();
                app.UseExceptionHandler("/Error");
                app.UseHsts();
            }

            // Placed before routing, so a request that matches a static file is answered there,
            // before CORS, authentication or the guards run.
            app.UseStaticFiles();

            app.UseRouting();

            // CORS must sit after UseRouting and before authentication, so that preflight requests
            // are answered before any token is required.
            app.UseCors("SiteCorsPolicy");

            // Authentication must come before authorization so that the user is populated when
            // policies are evaluated.
            app.UseAuthentication();
            app.UseAuthorization();
            // These guards run after authentication and authorization, so a request reaches them
            // with the user already resolved and before any endpoint executes.
            app.UseSecurityGuard().UseODataGuard();
            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllersExt(Configuration);
            });
        }
    }
}
