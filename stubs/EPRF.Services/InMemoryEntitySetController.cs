// Part of the back-end services stand-in (one app for the EPRF, user, notification, report and workspace services):
// the OData actions of an entity set kept in an InMemorySet (Int64 or Guid keys) — query, get by key, insert,
// replace, patch, delete.
// OData's conventional routing binds a subclass named <EntitySet>Controller to that entity set of each route.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Routing.Controllers;

namespace EPRF.Services;

public abstract class InMemoryEntitySetController<T, TKey>(InMemorySet<T, TKey> set) : ODataController
    where T : class where TKey : notnull
{
    [EnableQuery]
    public IQueryable<T> Get() => set.All().AsQueryable();

    [EnableQuery]
    public ActionResult<T> Get(TKey key) => set.Find(key) is { } item ? Ok(item) : NotFound();

    public IActionResult Post([FromBody] T item) =>
        item is null || !ModelState.IsValid ? BadRequest(ModelState) : Created(set.Add(item));

    public IActionResult Put(TKey key, [FromBody] T item) =>
        item is null || !ModelState.IsValid ? BadRequest(ModelState)
        : set.Replace(key, item) is { } stored ? Updated(stored) : NotFound();

    public IActionResult Patch(TKey key, [FromBody] Delta<T> delta) =>
        delta is null || !ModelState.IsValid ? BadRequest(ModelState)
        : set.Patch(key, item => delta.Patch(item)) is { } stored ? Updated(stored) : NotFound();

    public IActionResult Delete(TKey key) => set.Remove(key) ? NoContent() : NotFound();
}

/// <summary>An entity set keyed by a running Int64 id.</summary>
public abstract class InMemoryEntitySetController<T>(InMemorySet<T, long> set) : InMemoryEntitySetController<T, long>(set)
    where T : class;
