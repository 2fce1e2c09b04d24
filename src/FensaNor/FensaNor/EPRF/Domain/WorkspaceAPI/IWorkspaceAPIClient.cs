namespace FensaNor.EPRF.Domain.WorkspaceAPI {
    using System = global::System;
    using Newtonsoft = global::Newtonsoft;


    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.14.8.0 (NJsonSchema v10.5.2.0 (Newtonsoft.Json v13.0.1.0))")]
    public interface IWorkspaceAPIClient
    {
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<WorkspaceFile> WorkspaceFilePostAsync(string workspace, FileParameter file);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<WorkspaceFile> WorkspaceFilePostAsync(string workspace, FileParameter file, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> WorkspaceFileGetAsync(string workspaceName, string fileName);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> WorkspaceFileGetAsync(string workspaceName, string fileName, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> WorkspaceFileGetAsync(System.Guid id);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> WorkspaceFileGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    }

}
