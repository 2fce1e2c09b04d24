using Bunit;
using EPRF.Services;
using FensaNor.EPRF;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Http;

namespace EPRF.Tests;

/// <summary>
/// The back-end services stand-in, started in-process with a fresh in-memory store.
/// </summary>
public class ServicesFactory : WebApplicationFactory<Seed>
{
    public static readonly string RepositoryRoot = FindRepositoryRoot();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseContentRoot(Path.Combine(RepositoryRoot, "stubs", "EPRF.Services"));
    }

    private static string FindRepositoryRoot()
    {
        var directory = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(directory!.FullName, "EPRF.slnx")))
        {
            directory = directory.Parent;
        }
        return directory.FullName;
    }
}

/// <summary>
/// A bUnit context holding the app's own registrations (its appsettings.json), every HttpClient
/// sent to the in-process services stand-in, and the sign-in stand-in signed in as the given user.
/// </summary>
public abstract class EPRFTestContext : BunitContext
{
    private readonly bool ownsServer;

    /// <summary>The services stand-in; several contexts (users) may share one.</summary>
    protected ServicesFactory Server { get; }

    protected EPRFTestContext(string signedInEmail = "originator@eprf.local", ServicesFactory? server = null)
    {
        ownsServer = server is null;
        Server = server ?? new ServicesFactory();
        var configuration = new ConfigurationBuilder()
            .AddJsonFile(Path.Combine(ServicesFactory.RepositoryRoot, "src", "FensaNor.EPRF", "wwwroot", "appsettings.json"))
            .Build();
        Services.RemoveAll<IAuthorizationService>();
        Services.RemoveAll<AuthenticationStateProvider>();
        EPRFServices.Add(Services, configuration, "http://localhost/");
        Services.ConfigureAll<HttpClientFactoryOptions>(options => options.HttpMessageHandlerBuilderActions.Add(handlerBuilder => handlerBuilder.PrimaryHandler = Server.Server.CreateHandler()));
        JSInterop.Mode = JSRuntimeMode.Loose;
        JSInterop.Setup<string?>("sessionStorage.getItem", _ => true).SetResult(signedInEmail);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && ownsServer)
        {
            Server.Dispose();
        }
        base.Dispose(disposing);
    }
}
