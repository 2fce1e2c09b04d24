// Part of the back-end services stand-in (one app for the EPRF, user, notification, report and workspace services):
// names the EDM namespace a CLR type gets in a service's $metadata, so that @odata.type names match the real services.
namespace EPRF.Services;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
public sealed class EdmNamespaceAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}
