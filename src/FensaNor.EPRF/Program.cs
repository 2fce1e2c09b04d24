/*
 * Starts the WebAssembly app: EPRFServices.Add registers every service, the host is built, the
 * configured default culture is applied and the app runs. Add resolves each configured service
 * address against the app's base address and gives each OData backend a container over its own
 * named client. It sends the typed API clients through the authorization handler, picks the
 * sign-in by the Authentication:Mode setting, and adds a read and a read-write policy for each
 * FeaturePermission name.
 */
using System.Globalization;
using Affra.Core.Domain.Services;
using AntDesign;
using FensaNor.EPRF;
using FensaNor.EPRF.Configurations;
using FensaNor.EPRF.Domain.DataSources;
using FensaNor.EPRF.Domain.NotificationAPI;
using FensaNor.EPRF.Domain.ReportAPI;
using FensaNor.EPRF.Domain.WorkspaceAPI;
using FensaNor.EPRF.Domain.Notifications;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.Reports;
using FensaNor.EPRF.Domain.Roles;
using FensaNor.EPRF.Domain.Users;
using FensaNor.EPRF.Domain.Workspaces;
using FensaNor.EPRF.Extensions;
using FensaNor.EPRF.Handlers;
using FensaNor.EPRF.Infrastructure;
using FensaNor.EPRF.Shared.Notifications;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;
using OpenAPI.UserService;
using Radzen;
using SignIn;
using Permission = UserODataService.Brinotro.Service.User.Domain.Roles.Permission;

// CreateDefault loads appsettings.json and the environment's settings file from wwwroot into
// builder.Configuration, which Add reads.
var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

// Must run before Build, because the service collection can no longer change after that.
EPRFServices.Add(builder.Services, builder.Configuration, builder.HostEnvironment.BaseAddress);

var host = builder.Build();

// Read after Build because the value comes from bound options. A missing DefaultCulture makes the
// CultureInfo constructor throw, so the app never starts.
var culture = new CultureInfo(host.Services.GetRequiredService<IOptions<CultureConfigurations>>().Value.DefaultCulture);
// Set before RunAsync so that the first render already formats values and looks up resources in
// this culture.
CultureInfo.DefaultThreadCurrentCulture = culture;
CultureInfo.DefaultThreadCurrentUICulture = culture;

await host.RunAsync();

namespace FensaNor.EPRF
{
    /// <summary>
    /// Everything the components inject. Service addresses in the settings may be relative to the
    /// app's base address (the services stand-in serves the app and the services from one origin).
    /// </summary>
    public static class EPRFServices
    {
        public static void Add(IServiceCollection services, IConfiguration configuration, string baseAddress)
        {
            // Example: with base path /app/, the setting api/eprf/ resolves to /app/api/eprf/ on
            // the same host, the setting /api/eprf/ drops the base path, and an absolute address
            // replaces the base.
            Uri ServiceUri(string name) => new(new Uri(baseAddress), configuration[$"Services:{name}"]);

            services.AddRadzenComponents();
            services.AddAntDesign();
            services.AddLocalization();

            services.Configure<AzureAdConfigurations>(configuration.GetSection(nameof(AzureAdConfigurations)));
            // PostConfigure runs after every Configure, so the authorized URLs become absolute the
            // same way the service addresses do. A missing list becomes empty, not null.
            services.PostConfigure<AzureAdConfigurations>(options => options.AuthorizedUrls = options.AuthorizedUrls?.Select(url => new Uri(new Uri(baseAddress), url).ToString()).ToArray() ?? []);
            services.Configure<CultureConfigurations>(configuration.GetSection(nameof(CultureConfigurations)));
            services.Configure<EmailConfigurations>(configuration.GetSection(nameof(EmailConfigurations)));

            // Handlers attached with AddHttpMessageHandler are resolved anew for each client
            // pipeline, so they are registered as transient.
            services.AddTransient<CreateActivityHandler>();
            services.AddTransient<ODataEnumHandler>();
            services.AddTransient<AuthorizationMessageHandler>();
            // These names are the ones CreateClient passes below, which pairs each container with
            // its named client.
            services.AddODataHttpClient("EPRF");
            services.AddODataHttpClient("User");
            services.AddODataHttpClient("Notification");
            services.AddODataHttpClient("Report");

            // In WebAssembly a scope lasts as long as the app, so each container and the entities
            // it tracks are shared by every component.
            services.AddScoped<IEPRFUnitOfWork>(sp => new EPRFUnitOfWork(sp.GetRequiredService<IODataClientFactory>().CreateClient<EPRFODataService.Default.Container>(ServiceUri("EPRFODataService"), "EPRF")));
            services.AddScoped<IUserUnitOfWork>(sp => new UserUnitOfWork(sp.GetRequiredService<IODataClientFactory>().CreateClient<UserODataService.Default.Container>(ServiceUri("UserODataService"), "User")));
            services.AddScoped<INotificationUnitOfWork>(sp => new NotificationUnitOfWork(sp.GetRequiredService<IODataClientFactory>().CreateClient<NotificationODataService.Default.Container>(ServiceUri("NotificationODataService"), "Notification")));
            services.AddScoped<IReportUnitOfWork>(sp => new ReportUnitOfWork(sp.GetRequiredService<IODataClientFactory>().CreateClient<ReportODataService.Default.Container>(ServiceUri("ReportODataService"), "Report")));
            services.AddScoped(typeof(IUnitGenericService<,>), typeof(UnitGenericService<,>));

            // Only the exact, case-sensitive StandIn value switches the sign-in. A missing or
            // different value uses MSAL.
            if (configuration["Authentication:Mode"] == "StandIn")
            {
                services.AddStandInAuthentication();
            }
            else
            {
                services.AddMsalAuthentication(options =>
                {
                    configuration.Bind("AzureAd", options.ProviderOptions.Authentication);
                    // A missing Scopes list adds nothing. Each listed scope is requested with
                    // every default access token.
                    foreach (var scope in configuration.GetSection($"{nameof(AzureAdConfigurations)}:{nameof(AzureAdConfigurations.Scopes)}").Get<string[]>() ?? [])
                    {
                        options.ProviderOptions.DefaultAccessTokenScopes.Add(scope);
                    }
                });
            }

            // Registered once and forwarded to the interface. UserService injects the concrete
            // type, and interface users get the same instance; a second AddSingleton for the
            // interface would create another one.
            services.AddSingleton<GlobalDataSource>();
            services.AddSingleton<IGlobalDataSource>(sp => sp.GetRequiredService<GlobalDataSource>());
            services.AddScoped<UserService>();
            services.AddScoped<IUserService>(sp => sp.GetRequiredService<UserService>());
            services.AddScoped<AffraNotificationService>();
            // Fully qualified because the imported Radzen namespace has its own
            // NotificationService, which is the one the toast service takes.
            services.AddScoped<FensaNor.EPRF.Domain.Notifications.INotificationService, FensaNor.EPRF.Infrastructure.NotificationService>();
            services.AddScoped<IWorkspaceService, WorkspaceService>();
            // ReportService and ReportAPIClient share the ReportAPI base, and ReportService's
            // relative download path resolves against it.
            services.AddHttpClient<IReportService, ReportService>(client => client.BaseAddress = ServiceUri("ReportAPI"))
                .AddHttpMessageHandler<AuthorizationMessageHandler>();
            services.AddHttpClient<IUserServiceClient, UserServiceClient>(client => client.BaseAddress = ServiceUri("UserServiceAPI"))
                .AddHttpMessageHandler<AuthorizationMessageHandler>();
            services.AddHttpClient<INotificationAPIClient, NotificationAPIClient>(client => client.BaseAddress = ServiceUri("NotificationAPI"))
                .AddHttpMessageHandler<AuthorizationMessageHandler>();
            services.AddHttpClient<IReportAPIClient, ReportAPIClient>(client => client.BaseAddress = ServiceUri("ReportAPI"))
                .AddHttpMessageHandler<AuthorizationMessageHandler>();
            services.AddHttpClient<IWorkspaceAPIClient, WorkspaceAPIClient>(client => client.BaseAddress = ServiceUri("WorkspaceAPI"))
                .AddHttpMessageHandler<AuthorizationMessageHandler>();

            services.AddScoped<IAuthorizationHandler, UserRoleAuthorizeHandler>();
            services.AddAuthorizationCore(options =>
            {
                // Each member X yields X.Read, which needs read, and X.ReadWrite, which needs both
                // flags; these are the same flags CheckHasPermissionAsync compares. Because
                // foreach gives every iteration its own feature variable, each lambda keeps its
                // own name.
                foreach (var feature in Enum.GetNames<FeaturePermission>())
                {
                    options.AddPolicy($"{feature}.Read", policy => policy.AddRequirements(new UserRoleAuthorizePermission(new Permission { Name = feature, HasReadPermissoin = true })));
                    options.AddPolicy($"{feature}.ReadWrite", policy => policy.AddRequirements(new UserRoleAuthorizePermission(new Permission { Name = feature, HasReadPermissoin = true, HasWritePermission = true })));
                }
            });
        }
    }
}
