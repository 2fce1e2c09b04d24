// Part of the back-end services stand-in: the user REST API (departments, a person by email, persons by emails
// separated by '|', the delegates acting for a person, a department's managers).
using Microsoft.AspNetCore.Mvc;

namespace EPRF.Services.Users.Controllers;

[ApiController]
[Route("user/api")]
public class UserApiController(UserStore store) : ControllerBase
{
    [HttpGet("Department")]
    public List<Department> GetDepartments() => store.Departments();

    [HttpGet("Person")]
    public ActionResult<Person> GetPerson(string? email) => store.Person(email) is { } person ? person : NotFound();

    [HttpGet("Person/List")]
    public List<Person> GetPersonList(string? identities) =>
        [.. (identities ?? "").Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(store.Person).OfType<Person>()];

    [HttpGet("Delegation")]
    public List<string> GetDelegations(string? email, string? department) => store.Delegates(email, department);

    [HttpGet("Manager")]
    public List<string> GetManagers(string? department) => store.Managers(department);
}
