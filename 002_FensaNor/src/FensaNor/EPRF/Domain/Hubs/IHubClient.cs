using Brinotro.Core.Infrastructure.Hubs;

namespace FensaNor.EPRF.Domain.Hubs;

public interface IHubClient<T> where T: HubClientConfigurationsBase
{
    IHubSubscription Subscribe<T1>(ICollection<string> methodNames, Func<T1, Task> handler, CancellationToken cancellationToken = default);
}

public interface IHubSubscription : IAsyncDisposable
{
    event Func<Exception?, Task> Closed;
    event Func<Exception?, Task> Reconnecting;
    event Func<string?, Task> Reconnected;
    Task StartAsync(CancellationToken cancellationToken = default);
}
