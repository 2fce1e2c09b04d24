// Part of the back-end services stand-in: the workspace (file) service's files, in memory (a singleton), and its wiring
// (the API under workspace/api is attribute-routed, see Controllers/WorkspaceFileController.cs).
using System.Text.Json.Serialization;

namespace EPRF.Services.Workspaces;

/// <summary>An uploaded file (JSON: id and fileName, as the API's WorkspaceFile has them, then the rest).</summary>
public record WorkspaceFile(Guid Id, string FileName, string Workspace, string ContentType, long Size)
{
    [JsonIgnore]
    public byte[] Content { get; init; } = [];
}

public class WorkspaceStore
{
    private readonly Lock gate = new();
    private readonly List<WorkspaceFile> files = [];

    public WorkspaceFile Add(WorkspaceFile file)
    {
        lock (gate) files.Add(file);
        return file;
    }

    public WorkspaceFile? Find(Guid id)
    {
        lock (gate) return files.Find(f => f.Id == id);
    }

    /// <summary>The latest file of that name in that workspace.</summary>
    public WorkspaceFile? Find(string? workspace, string? fileName)
    {
        lock (gate) return files.FindLast(f => string.Equals(f.Workspace, workspace, StringComparison.OrdinalIgnoreCase) && f.FileName == fileName);
    }
}

public static class WorkspaceService
{
    public static IServiceCollection AddWorkspaceService(this IServiceCollection services) =>
        services.AddSingleton<WorkspaceStore>();
}
