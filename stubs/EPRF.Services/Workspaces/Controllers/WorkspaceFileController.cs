// Part of the back-end services stand-in: the workspace (file) API — upload a file into a workspace (multipart
// part "file"), find a file's id by workspace and file name, download a file by id.
using Microsoft.AspNetCore.Mvc;

namespace EPRF.Services.Workspaces.Controllers;

[ApiController]
[Route("workspace/api/WorkspaceFile")]
public class WorkspaceFileController(WorkspaceStore store) : ControllerBase
{
    [HttpPost]
    public async Task<ActionResult<WorkspaceFile>> Upload([FromQuery] string? workspace, IFormFile file)
    {
        using var content = new MemoryStream();
        await file.CopyToAsync(content);
        var contentType = string.IsNullOrEmpty(file.ContentType) ? "application/octet-stream" : file.ContentType;
        return store.Add(new WorkspaceFile(Guid.NewGuid(), Path.GetFileName(file.FileName), workspace ?? "", contentType, file.Length)
        {
            Content = content.ToArray(),
        });
    }

    [HttpGet]
    public ActionResult<Guid> GetId(string? workspaceName, string? fileName) =>
        store.Find(workspaceName, fileName) is { } file ? file.Id : NotFound();

    [HttpGet("{id:guid}")]
    public IActionResult Download(Guid id) =>
        store.Find(id) is { } file ? File(file.Content, file.ContentType, file.FileName) : NotFound();
}
