/*
 * Declares hub subscriptions. Subscribe registers one handler for the named methods and returns a
 * subscription that is started separately with StartAsync. The subscription raises connection
 * lifecycle events and is disposed asynchronously.
 */
using Brinotro.Core.Infrastructure.Hubs;

namespace FensaNor.EPRF.Domain.Hubs;

public interface IHubClient<TConfigurations> where TConfigurations: HubClientConfigurationsBase
{
    IHubSubscription Subscribe<TMessage>(ICollection<string> methodNames, Func<TMessage, Task> handler, CancellationToken cancellationToken = default);
}

public interface IHubSubscription : IAsyncDisposable
{
    event Func<Exception?, Task> Closed;
    event Func<Exception?, Task> Reconnecting;
    event Func<string?, Task> Reconnected;
    Task StartAsync(CancellationToken cancellationToken = default);
}
