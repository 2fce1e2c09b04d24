// Part of the back-end services stand-in (one app for the EPRF, user, notification, report and workspace services):
// an in-memory entity set with a lock, standing in for a service's database table: keyed by a running Int64 id
// (InMemorySet<T>) or by a new Guid (InMemoryGuidSet<T>), as the service's schema keys the entity.
using System.Text.Json;

namespace EPRF.Services;

/// <param name="onInsert">Runs under the lock on a new item, after its id is set: the server-owned fields.</param>
/// <param name="onUpdate">Runs under the lock with (stored, replacement), after the replacement's id is set.</param>
/// <param name="items">The store, whose enumeration order is the order of All().</param>
public abstract class InMemorySet<T, TKey>(Func<T, TKey> getId, Action<T, TKey> setId, Action<T>? onInsert,
    Action<T, T>? onUpdate, IDictionary<TKey, T> items)
    where T : class where TKey : notnull
{
    private readonly Lock gate = new();

    /// <summary>A key for a new item (called under the lock).</summary>
    protected abstract TKey NewKey();

    /// <summary>Notes that a key is now in use (called under the lock).</summary>
    protected virtual void Taken(TKey id) { }

    /// <summary>A snapshot of the items; stored items are replaced, never changed, once stored.</summary>
    public List<T> All()
    {
        lock (gate) return [.. items.Values];
    }

    public T? Find(TKey id)
    {
        lock (gate) return items.TryGetValue(id, out var item) ? item : null;
    }

    /// <summary>Stores a new item under a new key (or its own key, when keepId and it has one that is free).</summary>
    public T Add(T item, bool keepId = false, Action<T>? prepare = null)
    {
        lock (gate)
        {
            var own = getId(item);
            var id = keepId && !EqualityComparer<TKey>.Default.Equals(own, default) && !items.ContainsKey(own) ? own : NewKey();
            setId(item, id);
            Taken(id);
            (prepare ?? onInsert)?.Invoke(item);
            items[id] = item;
            return item;
        }
    }

    /// <summary>Replaces the item stored under id by replacement; null when there is none.</summary>
    public T? Replace(TKey id, T replacement) => Update(id, _ => replacement);

    /// <summary>Replaces the item stored under id by a changed copy of it; null when there is none.</summary>
    public T? Patch(TKey id, Action<T> change) => Update(id, current =>
    {
        var copy = Clone(current);
        change(copy);
        return copy;
    });

    public bool Remove(TKey id)
    {
        lock (gate) return items.Remove(id);
    }

    private T? Update(TKey id, Func<T, T> replace)
    {
        lock (gate)
        {
            if (!items.TryGetValue(id, out var current)) return null;
            var next = replace(current);
            setId(next, id);
            onUpdate?.Invoke(current, next);
            items[id] = next;
            return next;
        }
    }

    public static T Clone(T item) => JsonSerializer.Deserialize<T>(JsonSerializer.SerializeToUtf8Bytes(item))!;
}

/// <summary>Keyed by a running Int64 id (1, 2, ...), listed by id.</summary>
public class InMemorySet<T>(Func<T, long> getId, Action<T, long> setId, Action<T>? onInsert = null, Action<T, T>? onUpdate = null)
    : InMemorySet<T, long>(getId, setId, onInsert, onUpdate, new SortedDictionary<long, T>())
    where T : class
{
    private long nextId = 1;

    protected override long NewKey() => nextId;

    protected override void Taken(long id) => nextId = Math.Max(nextId, id + 1);
}

/// <summary>Keyed by a new Guid, listed in insertion order.</summary>
public class InMemoryGuidSet<T>(Func<T, Guid> getId, Action<T, Guid> setId, Action<T>? onInsert = null, Action<T, T>? onUpdate = null)
    : InMemorySet<T, Guid>(getId, setId, onInsert, onUpdate, new OrderedDictionary<Guid, T>())
    where T : class
{
    protected override Guid NewKey() => Guid.NewGuid();
}
