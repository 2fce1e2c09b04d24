// Part of the back-end services stand-in (one app for the EPRF, user, notification, report and workspace services):
// the seed data loaded at start from seed.json (setting "SeedFile"), shared by the services' in-memory stores.
using System.Text.Json;
using System.Text.Json.Serialization;
using EPRF.Services.EPRF.Models;

namespace EPRF.Services;

public class Seed
{
    public List<SeedDepartment> Departments { get; set; } = [];
    public List<SeedUser> Users { get; set; } = [];
    public List<SeedRole> Roles { get; set; } = [];
    /// <summary>Who acts for whom: Delegate acts for Email (in Department, when given).</summary>
    public List<SeedDelegation> Delegations { get; set; } = [];
    /// <summary>The managers of each department.</summary>
    public List<SeedManager> Managers { get; set; } = [];
    /// <summary>Forms present at start (none by default); their Id, RecordNumber and CreatedDateTime are kept.</summary>
    public List<PurchaseRequisitionForm> PurchaseRequisitionForms { get; set; } = [];

    public static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web)
    {
        Converters = { new JsonStringEnumConverter() },
        ReadCommentHandling = JsonCommentHandling.Skip,
        AllowTrailingCommas = true,
    };

    public static Seed Load(string path) =>
        File.Exists(path) ? JsonSerializer.Deserialize<Seed>(File.ReadAllText(path), JsonOptions) ?? new() : new();
}

public record SeedDepartment(string Code, string Name);

/// <summary>A user; Role names a SeedRole, Status is Active, Suspended or SoftDelete.</summary>
public record SeedUser(string Email, string Name, string DepartmentCode, string Position, string Role, string Status = "Active");

/// <summary>A role with its permissions; Feature is Administration, PurchaseRequisitionForm or Approver.</summary>
public record SeedRole(string Name, List<SeedPermission> Permissions);

public record SeedPermission(string Feature, bool Read, bool Write);

public record SeedDelegation(string Email, string Delegate, string? DepartmentCode = null);

public record SeedManager(string DepartmentCode, string Email);
