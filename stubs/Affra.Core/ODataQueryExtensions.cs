/*
 * Stand-in for the maker's library Affra.Core (not served by any registry): appending a Radzen
 * grid's filters, sorts and paging to an OData LINQ query.
 */
using Radzen;

namespace Affra.Core.Infrastructure.OData.Extensions
{
    public static class ODataQueryExtensions
    {
        public static IQueryable<T> AppendQuery<T>(this IQueryable<T> query, IEnumerable<FilterDescriptor>? filters, int? skip, int? top, IEnumerable<SortDescriptor>? sorts)
        {
            if (filters?.Any() == true)
            {
                query = query.Where(filters, LogicalFilterOperator.And, FilterCaseSensitivity.CaseInsensitive);
            }
            if (sorts?.Any() == true)
            {
                query = query.OrderBy(string.Join(",", sorts.Select(s => s.Property + (s.SortOrder == SortOrder.Descending ? " desc" : " asc"))));
            }
            if (skip != null)
            {
                query = query.Skip(skip.Value);
            }
            if (top != null)
            {
                query = query.Take(top.Value);
            }
            return query;
        }
    }
}
