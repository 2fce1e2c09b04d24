/*
 * Sign-in stand-in for Azure AD (no identity provider can be had here): the signed-in user is the
 * one whose email was typed on the sign-in form, kept in the browser's session storage, and the
 * access token handed to the services is that email. No password, no real token.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.JSInterop;

namespace SignIn
{
    /// <summary>
    /// Unlike a real identity provider's token, the token value here is the bare email, Expires is
    /// always one hour from each call, and GrantedScopes echoes whatever scopes were requested, so
    /// every requested scope reads as granted.
    /// </summary>
    public class StandInAuthenticationStateProvider(IJSRuntime jsRuntime) : AuthenticationStateProvider, IAccessTokenProvider
    {
        private const string StorageKey = "stand-in-signed-in-email";

        private string? email;

        private bool loaded;

        public override async Task<AuthenticationState> GetAuthenticationStateAsync()
        {
            if (!loaded)
            {
                email = await jsRuntime.InvokeAsync<string?>("sessionStorage.getItem", StorageKey);
                loaded = true;
            }
            if (string.IsNullOrEmpty(email))
            {
                return new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity()));
            }
            var identity = new ClaimsIdentity([new Claim(ClaimTypes.Name, email), new Claim("email", email), new Claim("preferred_username", email)], "StandIn");
            return new AuthenticationState(new ClaimsPrincipal(identity));
        }

        public async Task SignInAsync(string signInEmail)
        {
            email = signInEmail.Trim();
            loaded = true;
            await jsRuntime.InvokeVoidAsync("sessionStorage.setItem", StorageKey, email);
            NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
        }

        public async Task SignOutAsync()
        {
            email = null;
            loaded = true;
            await jsRuntime.InvokeVoidAsync("sessionStorage.removeItem", StorageKey);
            NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
        }

        public async ValueTask<AccessTokenResult> RequestAccessToken() => await RequestAccessToken(new AccessTokenRequestOptions());

        public async ValueTask<AccessTokenResult> RequestAccessToken(AccessTokenRequestOptions options)
        {
            var user = (await GetAuthenticationStateAsync()).User;
            if (user.Identity?.IsAuthenticated != true)
            {
                return new AccessTokenResult(AccessTokenResultStatus.RequiresRedirect, null, "authentication/login", new InteractiveRequestOptions { Interaction = InteractionType.GetToken, ReturnUrl = "" });
            }
            return new AccessTokenResult(AccessTokenResultStatus.Success, new AccessToken { Value = email!, Expires = DateTimeOffset.Now.AddHours(1), GrantedScopes = options.Scopes?.ToArray() ?? [] }, null!, null);
        }
    }
}
