/*
 * Options bound from the EmailConfigurations settings section, holding one string.
 */
namespace FensaNor.EPRF.Configurations
{
    public class EmailConfigurations
    {
        public string EmailRedirectionLink { get; set; }
    }
}
