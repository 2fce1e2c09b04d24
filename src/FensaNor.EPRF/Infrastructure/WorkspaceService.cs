/*
 * Stores and fetches files through the workspace API client, passing each call and its
 * cancellation token straight through.
 */
using FensaNor.EPRF.Domain.WorkspaceAPI;
using FensaNor.EPRF.Domain.Workspaces;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>Files kept in the workspace (file) API.</summary>
    public class WorkspaceService(IWorkspaceAPIClient workspaceAPIClient) : IWorkspaceService
    {
        public Task<WorkspaceFile> UploadAsync(string workspace, FileParameter file, CancellationToken cancellationToken = default)
        {
            return workspaceAPIClient.WorkspaceFilePostAsync(workspace, file, cancellationToken);
        }

        /// <summary>
        /// This overload takes a workspace and file name and returns the file's id, an id that
        /// DownloadAsync accepts.
        /// </summary>
        public Task<Guid> GetIdAsync(string workspaceName, string fileName, CancellationToken cancellationToken = default)
        {
            return workspaceAPIClient.WorkspaceFileGetAsync(workspaceName, fileName, cancellationToken);
        }

        /// <summary>
        /// This overload takes an id and returns the file response itself.
        /// </summary>
        public Task<FileResponse> DownloadAsync(Guid id, CancellationToken cancellationToken = default)
        {
            return workspaceAPIClient.WorkspaceFileGetAsync(id, cancellationToken);
        }
    }
}
