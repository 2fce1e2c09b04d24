/*
 * Files are uploaded into a named workspace, resolved to a Guid by workspace and file name, and
 * downloaded by that Guid.
 */
namespace FensaNor.EPRF.Domain.Workspaces {
    using FensaNor.EPRF.Domain.WorkspaceAPI;

    public interface IWorkspaceService
    {
        Task<WorkspaceAPI.WorkspaceFile> UploadAsync(string workspace, FileParameter file, CancellationToken cancellationToken = default);

        Task<Guid> GetIdAsync(string workspaceName, string fileName, CancellationToken cancellationToken = default);

        Task<FileResponse> DownloadAsync(Guid id, CancellationToken cancellationToken = default);
    }
}
