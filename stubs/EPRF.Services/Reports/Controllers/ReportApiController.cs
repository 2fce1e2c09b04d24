// Part of the back-end services stand-in: the report API — generate the EPRF report (answers the receipt's
// ReferenceId at once, the file comes in the background) and download a generated report by that id.
using Microsoft.AspNetCore.Mvc;

namespace EPRF.Services.Reports.Controllers;

[ApiController]
[Route("report/api")]
public class ReportApiController(ReportStore store) : ControllerBase
{
    [HttpPost("EPRFReport/Generate")]
    public Guid GenerateEprfReport(string? templateFile, [FromBody] EPRFReportQuery query) =>
        store.StartEprfReport(templateFile, query);

    [HttpGet("Report/{referenceId:guid}")]
    public IActionResult Download(Guid referenceId) =>
        store.Files.TryGetValue(referenceId, out var file) ? File(file.Content, file.ContentType, file.FileName) : NotFound();
}
