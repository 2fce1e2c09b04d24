/*
 * Stand-in for the maker's library Affra.Core (not served by any registry): running an OData LINQ
 * query, with its total count when asked.
 */
using System.Collections.ObjectModel;
using Microsoft.OData.Client;

namespace Affra.Core.Domain.Extensions
{
    /// <summary>
    /// The rows of one query. Its own Count is the total the service reported ($count), else the
    /// rows' number; as a collection it holds the rows only.
    /// </summary>
    public class QueryCollection<T>(IList<T> items, long? totalCount) : ReadOnlyCollection<T>(items)
    {
        public new int Count { get; } = (int)(totalCount ?? items.Count);
    }

    public static class QueryableExtensions
    {
        public static async Task<QueryCollection<T>> ToCollectionAsync<T>(this IQueryable<T> query, bool count = false, CancellationToken cancellationToken = default)
        {
            var dataServiceQuery = (DataServiceQuery<T>)query;
            if (count)
            {
                dataServiceQuery = dataServiceQuery.IncludeCount();
            }
            var response = (QueryOperationResponse<T>)await dataServiceQuery.ExecuteAsync(cancellationToken);
            var items = response.ToList();
            return new QueryCollection<T>(items, count ? response.Count : null);
        }

        public static async Task<T?> FirstOrDefaultAsync<T>(this IQueryable<T> query, CancellationToken cancellationToken = default)
        {
            return (await query.Take(1).ToCollectionAsync(cancellationToken: cancellationToken)).FirstOrDefault();
        }
    }
}
