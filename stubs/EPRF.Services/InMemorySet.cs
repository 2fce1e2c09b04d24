// Part of the back-end services stand-in (one app for the EPRF, user, notification, report and workspace services):
// an in-memory entity set keyed by a running Int64 id, with a lock, standing in for a service's database table.
using System.Text.Json;

namespace EPRF.Services;

/// <param name="onInsert">Runs under the lock on a new item, after its id is set: the server-owned fields.</param>
/// <param name="onUpdate">Runs under the lock with (stored, replacement), after the replacement's id is set.</param>
public class InMemorySet<T>(Func<T, long> getId, Action<T, long> setId, Action<T>? onInsert = null, Action<T, T>? onUpdate = null)
    where T : class
{
    private readonly Lock gate = new();
    private readonly SortedDictionary<long, T> items = [];
    private long nextId = 1;

    /// <summary>A snapshot of the items, by id; stored items are replaced, never changed, once stored.</summary>
    public List<T> All()
    {
        lock (gate) return [.. items.Values];
    }

    public T? Find(long id)
    {
        lock (gate) return items.GetValueOrDefault(id);
    }

    /// <summary>Stores a new item under the next id (or its own id, when keepId and it has one that is free).</summary>
    public T Add(T item, bool keepId = false, Action<T>? prepare = null)
    {
        lock (gate)
        {
            var id = keepId && getId(item) > 0 && !items.ContainsKey(getId(item)) ? getId(item) : nextId;
            setId(item, id);
            nextId = Math.Max(nextId, id + 1);
            (prepare ?? onInsert)?.Invoke(item);
            items[id] = item;
            return item;
        }
    }

    /// <summary>Replaces the item stored under id by replacement; null when there is none.</summary>
    public T? Replace(long id, T replacement) => Update(id, _ => replacement);

    /// <summary>Replaces the item stored under id by a changed copy of it; null when there is none.</summary>
    public T? Patch(long id, Action<T> change) => Update(id, current =>
    {
        var copy = Clone(current);
        change(copy);
        return copy;
    });

    public bool Remove(long id)
    {
        lock (gate) return items.Remove(id);
    }

    private T? Update(long id, Func<T, T> replace)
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
