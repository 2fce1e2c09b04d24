/*
 * Carries the name of a default culture, which stays "en-MY" unless something assigns another
 * value.
 */
namespace FensaNor.EPRF.Configurations
{
    public class CultureConfigurations
    {
        public string DefaultCulture { get; set; } = "en-MY";
    }
}
