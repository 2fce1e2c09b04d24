/*
 * Registers a named OData client whose HttpClient sends each request through three delegating
 * handlers. The first handler added is the outermost, so a request passes through them in the
 * order they are listed.
 */
using FensaNor.EPRF.Handlers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.OData.Extensions.Client;

namespace FensaNor.EPRF.Extensions
{
    public static class ODataClientExtensions
    {
        public static IServiceCollection AddODataHttpClient(this IServiceCollection services, string name)
        {
            // A request first gets a tracing Activity, then has its URI rewritten, and only then
            // gets a bearer token attached.
            return services.AddODataClient(name)
                .AddHttpClient()
                .AddHttpMessageHandler<CreateActivityHandler>()
                .AddHttpMessageHandler<ODataEnumHandler>()
                .AddHttpMessageHandler<AuthorizationMessageHandler>()
                .Services;
        }
    }
}
