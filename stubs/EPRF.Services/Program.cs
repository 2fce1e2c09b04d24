// Part of the back-end services stand-in: one ASP.NET Core app on 127.0.0.1 standing in for the EPRF front end's
// back-end services, each in its own folder (EPRF/ now; user/, notification/, report/, workspace/ later), with the
// data in memory, seeded from seed.json. The address comes from the "Urls" setting (appsettings.json) or --urls.
using EPRF.Services;
using EPRF.Services.EPRF;
using Microsoft.AspNetCore.OData;

var builder = WebApplication.CreateBuilder(args);

var seedFile = Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["SeedFile"] ?? "seed.json");
builder.Services.AddSingleton(Seed.Load(seedFile));
builder.Services.AddSingleton(TimeProvider.System);
builder.Services.AddEprfService();

builder.Services.AddCors(o => o.AddDefaultPolicy(p => p
    .AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod()
    .WithExposedHeaders("OData-Version", "Location", "Content-Disposition")));

builder.Services.AddControllers().AddOData(o => o
    .EnableQueryFeatures()
    .AddEprfRoutes());

var app = builder.Build();

app.UseCors();
// Later, to serve the built Blazor client (hosted model): app.UseBlazorFrameworkFiles(); app.UseStaticFiles();
app.MapControllers();
// Later, for the client's own routes: app.MapFallbackToFile("index.html");

app.Run();

/// <summary>Lets tests start the app with WebApplicationFactory.</summary>
public partial class Program { }
