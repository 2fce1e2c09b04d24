/*
 * Stand-in for the maker's library Affra.Core (not served by any registry): appending a Radzen
 * grid's filters, sorts and paging to an OData LINQ query.
 */
using System.Linq.Expressions;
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
                query = query.Provider.CreateQuery<T>(new CoalesceRemover().Visit(query.Expression));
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

        /// <summary>
        /// Radzen guards each member it filters on with "?? default", which the OData client cannot translate; the
        /// service propagates nulls itself, so the member stands alone.
        /// </summary>
        private sealed class CoalesceRemover : ExpressionVisitor
        {
            protected override Expression VisitBinary(BinaryExpression node) =>
                node.NodeType == ExpressionType.Coalesce
                    ? Visit(node.Left.Type == node.Type ? node.Left : Expression.Convert(node.Left, node.Type))
                    : base.VisitBinary(node);

            /// <summary>The OData client's own nodes (the entity set) stay as they are.</summary>
            protected override Expression VisitExtension(Expression node) => node;
        }
    }
}
