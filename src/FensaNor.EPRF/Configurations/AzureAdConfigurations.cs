/*
 * Holds the API scopes and authorized base URLs that AuthorizationMessageHandler passes to
 * ConfigureHandler when it is built.
 */
namespace FensaNor.EPRF.Configurations
{
    public class AzureAdConfigurations
    {
        public string[] Scopes { get; set; }

        public string[] AuthorizedUrls { get; set; }
    }
}
