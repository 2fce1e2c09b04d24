// Part of the back-end services stand-in (one app for the EPRF, user, notification, report and workspace services):
// builds a service's EDM model with each type in the EDM namespace its [EdmNamespace] names, and the entity
// container "Default.Container", as the real services' $metadata has them.
using System.Reflection;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;

namespace EPRF.Services;

public static class EdmModels
{
    public static IEdmModel Build(Action<ODataConventionModelBuilder> configure)
    {
        var builder = new ODataConventionModelBuilder { Namespace = "Default", ContainerName = "Container" };
        builder.OnModelCreating = b =>
        {
            foreach (var type in b.StructuralTypes)
            {
                type.Namespace = NamespaceOf(type.ClrType) ?? type.Namespace;
            }
            foreach (var type in b.EnumTypes)
            {
                type.Namespace = NamespaceOf(type.ClrType) ?? type.Namespace;
            }
        };
        configure(builder);
        return builder.GetEdmModel();
    }

    private static string? NamespaceOf(Type type) => type.GetCustomAttribute<EdmNamespaceAttribute>()?.Name;
}
