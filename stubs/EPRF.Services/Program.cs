// Part of the back-end services stand-in: one ASP.NET Core app on 127.0.0.1 standing in for the EPRF front end's
// back-end services, each in its own folder, with the data in memory, seeded from seed.json:
//   EPRF/           the EPRF OData service (eprf/odata): forms, designated approvers, analytics views
//   Users/          the user OData service (user/odata: User, UserActivity, Role) and user REST API (user/api)
//   Notifications/  the notification OData service (notification/odata: Message, PersonalMessage) and email API
//                   (notification/api/Email)
//   Reports/        the report OData service (report/odata: ReportReceipt) and report API (report/api)
//   Workspaces/     the workspace (file) API (workspace/api/WorkspaceFile)
// It also serves the built Blazor client (hosted model), so one command starts everything. The address comes from the
// "Urls" setting (appsettings.json) or --urls.
using System.Text.Json.Serialization;
using EPRF.Services;
using EPRF.Services.EPRF;
using EPRF.Services.Notifications;
using EPRF.Services.Reports;
using EPRF.Services.Users;
using EPRF.Services.Workspaces;
using Microsoft.AspNetCore.OData;

var builder = WebApplication.CreateBuilder(args);
// The client's files from its build output, in any environment (a published app has them in wwwroot).
builder.WebHost.UseStaticWebAssets();

var seedFile = Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["SeedFile"] ?? "seed.json");
builder.Services.AddSingleton(Seed.Load(seedFile));
builder.Services.AddSingleton(TimeProvider.System);
builder.Services.AddEprfService();
builder.Services.AddUserService();
builder.Services.AddNotificationService();
builder.Services.AddReportService();
builder.Services.AddWorkspaceService();

builder.Services.AddCors(o => o.AddDefaultPolicy(p => p
    .AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod()
    .WithExposedHeaders("OData-Version", "Location", "Content-Disposition")));

builder.Services.AddControllers()
    .AddJsonOptions(o => o.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter()))
    .AddOData(o => o
        .EnableQueryFeatures()
        .AddEprfRoutes()
        .AddUserRoutes()
        .AddNotificationRoutes()
        .AddReportRoutes());

var app = builder.Build();

app.UseCors();
app.UseBlazorFrameworkFiles();
app.UseStaticFiles();
app.MapControllers();
// What no service answers under a service's api/ or odata/ is not found (not the client's page).
app.Map("{service:regex(^(eprf|user|notification|report|workspace)$)}/{kind:regex(^(api|odata)$)}/{**rest}", () => Results.NotFound());
// The client's own routes.
app.MapFallbackToFile("index.html");

app.Run();

/// <summary>Lets tests start the app with WebApplicationFactory.</summary>
public partial class Program { }
