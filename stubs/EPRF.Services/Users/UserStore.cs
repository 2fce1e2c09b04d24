// Part of the back-end services stand-in: the user service's data, in memory (a singleton): users and roles seeded
// from seed.json (a seed user's departmentCode is the User's Department, its role the Role's name; a seed role's
// permission per feature is a Permission named after the feature), user activities, and the REST API's answers
// (departments, persons, delegations, managers) from the same data.
using System.Security.Cryptography;
using System.Text;

namespace EPRF.Services.Users;

public class UserStore
{
    private readonly Seed seed;

    public UserStore(Seed seed, TimeProvider clock)
    {
        this.seed = seed;
        Users = new(u => u.Id, (u, id) => u.Id = id);
        Roles = new(r => r.Id, (r, id) => r.Id = id);
        Activities = new(a => a.Id, (a, id) => a.Id = id,
            a => a.CreatedDateTime = a.CreatedDateTime == default ? clock.GetLocalNow() : a.CreatedDateTime);

        foreach (var u in seed.Users)
        {
            Users.Add(new User
            {
                Id = StableId(u.Email), Name = u.Name, Email = u.Email, Department = u.DepartmentCode, Position = u.Position,
                Role = u.Role, Status = Enum.Parse<UserStatus>(u.Status, ignoreCase: true),
            }, keepId: true);
        }
        foreach (var r in seed.Roles)
        {
            Roles.Add(new Role
            {
                Name = r.Name,
                Permissions = [.. r.Permissions.Select(p => new Permission { Name = p.Feature, HasReadPermissoin = p.Read, HasWritePermission = p.Write })],
            });
        }
    }

    public InMemoryGuidSet<User> Users { get; }

    public InMemorySet<Role> Roles { get; }

    public InMemorySet<UserActivity> Activities { get; }

    public List<Department> Departments() => [.. seed.Departments.Select(d => new Department(d.Code, d.Name))];

    public Person? Person(string? email) =>
        Users.All().FirstOrDefault(u => Same(u.Email, email)) is { } u ? new(u.Name, u.Email, u.Department, u.Position) : null;

    /// <summary>The delegates acting for email (in department, when given; a delegation without one holds in all).</summary>
    public List<string> Delegates(string? email, string? department) =>
        [.. seed.Delegations
            .Where(d => Same(d.Email, email) && (string.IsNullOrEmpty(department) || d.DepartmentCode is null || Same(d.DepartmentCode, department)))
            .Select(d => d.Delegate).Distinct(StringComparer.OrdinalIgnoreCase)];

    /// <summary>The managers of department (of all departments when none is given).</summary>
    public List<string> Managers(string? department) =>
        [.. seed.Managers.Where(m => string.IsNullOrEmpty(department) || Same(m.DepartmentCode, department))
            .Select(m => m.Email).Distinct(StringComparer.OrdinalIgnoreCase)];

    private static bool Same(string? a, string? b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    /// <summary>A seed user's id, the same on every start: a Guid made from the email.</summary>
    private static Guid StableId(string email) => new(MD5.HashData(Encoding.UTF8.GetBytes(email.ToLowerInvariant())));
}
