// Part of the back-end services stand-in: the notification service's email API. A posted SendEmailRequest (sender,
// receipient, subject, requestParameterDictionary) is recorded, not sent; GET reads the recorded ones back (the
// stand-in's own addition, for checks).
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc;

namespace EPRF.Services.Notifications.Controllers;

[ApiController]
[Route("notification/api/Email")]
public class EmailController(NotificationStore store) : ControllerBase
{
    [HttpPost]
    public IActionResult Post([FromBody] JsonObject request)
    {
        store.Emails.Enqueue(request);
        return NoContent();
    }

    [HttpGet]
    public List<JsonObject> Get() => [.. store.Emails];
}
