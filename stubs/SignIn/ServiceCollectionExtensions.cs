/*
 * Sign-in stand-in for Azure AD: registers the stand-in as the authentication state and access
 * token provider.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace SignIn
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddStandInAuthentication(this IServiceCollection services)
        {
            services.AddAuthorizationCore();
            services.AddScoped<StandInAuthenticationStateProvider>();
            services.AddScoped<AuthenticationStateProvider>(sp => sp.GetRequiredService<StandInAuthenticationStateProvider>());
            services.AddScoped<IAccessTokenProvider>(sp => sp.GetRequiredService<StandInAuthenticationStateProvider>());
            return services;
        }
    }
}
