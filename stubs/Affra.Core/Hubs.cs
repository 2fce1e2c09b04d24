/*
 * Stand-in for the maker's library Brinotro.Core (not served by any registry): the base of a
 * SignalR hub client's settings, which IHubClient<TConfigurations> constrains its type argument to.
 */
namespace Brinotro.Core.Infrastructure.Hubs
{
    public abstract class HubClientConfigurationsBase
    {
    }
}
