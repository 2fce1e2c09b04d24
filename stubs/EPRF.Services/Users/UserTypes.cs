// Part of the back-end services stand-in: the user OData service's types (own code, shaped after the service's
// schema: namespaces, names, property types and keys as in its $metadata) and the user REST API's DTOs.
namespace EPRF.Services.Users;

public static class Ns
{
    public const string Users = "Brinotro.Service.User.Domain.Users";
    public const string Roles = "Brinotro.Service.User.Domain.Roles";
}

[EdmNamespace(Ns.Users)]
public class User
{
    public Guid Id { get; set; }
    public string? Name { get; set; }
    public string? Email { get; set; }
    /// <summary>The department code.</summary>
    public string? Department { get; set; }
    public string? Position { get; set; }
    /// <summary>The name of the user's Role.</summary>
    public string? Role { get; set; }
    public UserStatus Status { get; set; }
    public UserPersonalization? UserPersonalization { get; set; }
}

[EdmNamespace(Ns.Users)]
public class UserPersonalization
{
    public int AvatarId { get; set; }
    public string? AvatarColor { get; set; }
}

[EdmNamespace(Ns.Users)]
public class UserActivity
{
    public long Id { get; set; }
    public string? Email { get; set; }
    public ActivityType ActivityType { get; set; }
    public DateTimeOffset CreatedDateTime { get; set; }
}

[EdmNamespace(Ns.Users)]
public enum UserStatus { Active, Suspended, SoftDelete }

[EdmNamespace(Ns.Users)]
public enum ActivityType { Login, Logout }

[EdmNamespace(Ns.Roles)]
public class Role
{
    public long Id { get; set; }
    public string? Name { get; set; }
    public List<Permission>? Permissions { get; set; }
}

/// <summary>A feature's permission; "HasReadPermissoin" is spelt as in the service's schema.</summary>
[EdmNamespace(Ns.Roles)]
public class Permission
{
    public string? Name { get; set; }
    public bool HasReadPermissoin { get; set; }
    public bool HasWritePermission { get; set; }
}

/// <summary>The REST API's Person (JSON fullName, email, department; position besides).</summary>
public record Person(string? FullName, string? Email, string? Department, string? Position);

/// <summary>The REST API's Department: its name is the department code (which users and forms carry), its description the department's name.</summary>
public record Department(string Name, string Description);
