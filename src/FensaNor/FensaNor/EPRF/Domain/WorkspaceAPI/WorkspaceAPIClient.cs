/*
 * Talks to the workspace file service through the HttpClient it is given. It uploads a stream,
 * looks up a file's Guid by workspace and file name, and downloads a file by Guid. Each overload
 * without a CancellationToken passes CancellationToken.None to the overload that takes one. All
 * requests go through the base class with relative paths under api/WorkspaceFile. Only the
 * download returns something that must be disposed, because its FileResponse holds the live HTTP
 * response.
 */
namespace FensaNor.EPRF.Domain.WorkspaceAPI
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// REST client of the workspace (file) service (HttpClient.BaseAddress = the service base, e.g. origin + "workspace/"):
    /// upload (multipart, part "file"), look a file's id up by workspace and name, download by id.
    /// </summary>
    public class WorkspaceAPIClient : RestClientBase, IWorkspaceAPIClient
    {
        /// <summary>
        /// The HttpClient goes straight to the base class; this class keeps no state of its own.
        /// </summary>
        public WorkspaceAPIClient(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Supplies the exception for failed calls: an ApiException whose message carries the
        /// status code and at most the first 512 characters of the response body.
        /// </summary>
        private protected override Exception CreateException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            => new ApiException(message, statusCode, response, headers, innerException);

        public Task<WorkspaceFile> WorkspaceFilePostAsync(string workspace, FileParameter file) => WorkspaceFilePostAsync(workspace, file, CancellationToken.None);

        /// <summary>
        /// FileContent(file) is evaluated before SendAsync runs, so a null file throws
        /// ArgumentNullException and no request is sent; the workspace name goes in the query
        /// string and the file in the body.
        /// </summary>
        public Task<WorkspaceFile> WorkspaceFilePostAsync(string workspace, FileParameter file, CancellationToken cancellationToken)
            => SendAsync<WorkspaceFile>(HttpMethod.Post, Query("api/WorkspaceFile", ("workspace", workspace)), FileContent(file), null, cancellationToken);

        public Task<Guid> WorkspaceFileGetAsync(string workspaceName, string fileName) => WorkspaceFileGetAsync(workspaceName, fileName, CancellationToken.None);

        /// <summary>
        /// Same path as the upload, but a GET with two query parameters and a result typed as Guid.
        /// </summary>
        public Task<Guid> WorkspaceFileGetAsync(string workspaceName, string fileName, CancellationToken cancellationToken)
            => SendAsync<Guid>(HttpMethod.Get, Query("api/WorkspaceFile", ("workspaceName", workspaceName), ("fileName", fileName)), null, null, cancellationToken);

        public Task<FileResponse> WorkspaceFileGetAsync(Guid id) => WorkspaceFileGetAsync(id, CancellationToken.None);

        /// <summary>The response stays open: the returned <see cref="FileResponse"/> owns it (dispose it when read).</summary>
        public async Task<FileResponse> WorkspaceFileGetAsync(Guid id, CancellationToken cancellationToken)
        {
            // ResponseHeadersRead lets the call finish once headers arrive, so the body is not
            // buffered in memory and stays tied to the open response.
            var response = await SendRawAsync(HttpMethod.Get, "api/WorkspaceFile/" + Uri.EscapeDataString(id.ToString()), null, null, "application/octet-stream", HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
            // client is passed as null because the HttpClient belongs to the caller;
            // FileResponse.Dispose therefore disposes only the stream and the response.
            return new FileResponse((int)response.StatusCode, GetHeaders(response), await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false), null, response);
        }

        /// <summary>multipart/form-data with one part named "file", as the generated client sends it.</summary>
        private static MultipartFormDataContent FileContent(FileParameter file)
        {
            // Guards the uploads before any HttpContent is built.
            if (file == null)
                throw new ArgumentNullException(nameof(file));
            var part = new StreamContent(file.Data);
            // With no ContentType the part carries no Content-Type header;
            // MediaTypeHeaderValue.Parse throws FormatException for a malformed value.
            if (!string.IsNullOrEmpty(file.ContentType))
                part.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
            // A null FileName falls back to "file", so new FileParameter(stream) is sent as part
            // "file" with file name "file".
            return new MultipartFormDataContent { { part, "file", file.FileName ?? "file" } };
        }
    }
}
