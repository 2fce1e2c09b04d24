// Part of the back-end services stand-in (one app for the EPRF, user, notification, report and workspace services):
// the OData actions of an entity set kept in an InMemorySet — query, get by key, insert, replace, patch, delete.
// OData's conventional routing binds a subclass named <EntitySet>Controller to that entity set of each route.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Routing.Controllers;

namespace EPRF.Services;

public abstract class InMemoryEntitySetController<T>(InMemorySet<T> set) : ODataController where T : class
{
    [EnableQuery]
    public IQueryable<T> Get() => set.All().AsQueryable();

    [EnableQuery]
    public ActionResult<T> Get(long key) => set.Find(key) is { } item ? Ok(item) : NotFound();

    public IActionResult Post([FromBody] T item) =>
        item is null || !ModelState.IsValid ? BadRequest(ModelState) : Created(set.Add(item));

    public IActionResult Put(long key, [FromBody] T item) =>
        item is null || !ModelState.IsValid ? BadRequest(ModelState)
        : set.Replace(key, item) is { } stored ? Updated(stored) : NotFound();

    public IActionResult Patch(long key, [FromBody] Delta<T> delta) =>
        delta is null || !ModelState.IsValid ? BadRequest(ModelState)
        : set.Patch(key, item => delta.Patch(item)) is { } stored ? Updated(stored) : NotFound();

    public IActionResult Delete(long key) => set.Remove(key) ? NoContent() : NotFound();
}
