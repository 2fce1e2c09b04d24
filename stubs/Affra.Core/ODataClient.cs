/*
 * Stand-in for Microsoft.OData.Extensions.Client, which no registry here serves: AddODataClient(name)
 * and its AddHttpClient(), and the factory that makes a DataServiceContext send through that named
 * HttpClient (OData client 8 takes an IHttpClientFactory).
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Client;

namespace Microsoft.OData.Extensions.Client
{
    public interface IODataClientBuilder
    {
        string Name { get; }

        IServiceCollection Services { get; }
    }

    public interface IODataClientFactory
    {
        T CreateClient<T>(Uri serviceRoot, string name) where T : DataServiceContext;
    }

    internal class ODataClientBuilder(IServiceCollection services, string name) : IODataClientBuilder
    {
        public string Name { get; } = name;

        public IServiceCollection Services { get; } = services;
    }

    internal class ODataClientFactory(IHttpClientFactory httpClientFactory) : IODataClientFactory
    {
        public T CreateClient<T>(Uri serviceRoot, string name) where T : DataServiceContext
        {
            var context = (T)Activator.CreateInstance(typeof(T), serviceRoot)!;
            context.HttpClientFactory = new NamedHttpClientFactory(httpClientFactory, name);
            return context;
        }
    }

    /// <summary>Whatever name the context asks for, hands out the client registered under this one.</summary>
    internal class NamedHttpClientFactory(IHttpClientFactory httpClientFactory, string name) : IHttpClientFactory
    {
        public HttpClient CreateClient(string _) => httpClientFactory.CreateClient(name);
    }

    public static class ODataClientServiceCollectionExtensions
    {
        public static IODataClientBuilder AddODataClient(this IServiceCollection services, string name)
        {
            services.AddHttpClient();
            services.AddTransient<IODataClientFactory, ODataClientFactory>();
            return new ODataClientBuilder(services, name);
        }

        public static IHttpClientBuilder AddHttpClient(this IODataClientBuilder builder)
        {
            return builder.Services.AddHttpClient(builder.Name);
        }
    }
}
