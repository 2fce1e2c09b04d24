/*
 * Sets up the Blazor WebAssembly token handler from the AzureAdConfigurations options, so outgoing
 * requests can get an access token for the configured scopes.
 */
using FensaNor.EPRF.Configurations;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Options;

namespace FensaNor.EPRF.Handlers
{
    /// <summary>
    /// The class has the same name as its base, so the base must be written with its full
    /// namespace. Registrations that use the short name resolve to this subclass.
    /// </summary>
    public class AuthorizationMessageHandler : Microsoft.AspNetCore.Components.WebAssembly.Authentication.AuthorizationMessageHandler
    {
        #region Public Constructors

        public AuthorizationMessageHandler(IAccessTokenProvider provider, NavigationManager navigationManager, IOptions<AzureAdConfigurations> azureAdConfigurations) : base(provider, navigationManager)
        {
            // The base handler attaches a token only to requests whose URI falls under one of
            // AuthorizedUrls. The configuration is read once, when the handler is built.
            ConfigureHandler(
                authorizedUrls: azureAdConfigurations.Value.AuthorizedUrls,
                scopes: azureAdConfigurations.Value.Scopes);
        }

        #endregion Public Constructors

        #region Protected Methods

        #endregion Protected Methods

        #region Public Methods

        #endregion Public Methods

        #region Private Methods

        #endregion Private Methods
    }
}
