/*
 * Stand-in for the maker's library Brinotro.Core (not served by any registry): the unit of work and
 * generic repository over an OData DataServiceContext, only the members the EPRF code calls.
 */
using Microsoft.OData.Client;

namespace Brinotro.Core.Domain.UnitOfWorks
{
    public interface IGenericRepository<T> where T : class
    {
        IQueryable<T> Get();

        Task<T> InsertAsync(T model, CancellationToken cancellationToken = default);

        Task<T> UpdateAsync(T model, object id, CancellationToken cancellationToken = default);

        Task DeleteAsync(T model, CancellationToken cancellationToken = default);
    }

    public interface IUnitOfWork
    {
        IGenericRepository<T> GetGenericRepository<T>() where T : class;
    }

    /// <summary>An entity set of a DataServiceContext; the set is named after the type.</summary>
    public class GenericRepository<T>(DataServiceContext context, string entitySetName) : IGenericRepository<T> where T : class
    {
        public IQueryable<T> Get() => context.CreateQuery<T>(entitySetName);

        public async Task<T> InsertAsync(T model, CancellationToken cancellationToken = default)
        {
            context.AddObject(entitySetName, model);
            try
            {
                await context.SaveChangesAsync(SaveChangesOptions.None, cancellationToken);
            }
            finally
            {
                context.Detach(model);
            }
            return model;
        }

        public async Task<T> UpdateAsync(T model, object id, CancellationToken cancellationToken = default)
        {
            if (context.GetEntityDescriptor(model) == null)
            {
                context.AttachTo(entitySetName, model);
            }
            context.UpdateObject(model);
            try
            {
                await context.SaveChangesAsync(SaveChangesOptions.ReplaceOnUpdate, cancellationToken);
            }
            finally
            {
                context.Detach(model);
            }
            return model;
        }

        public async Task DeleteAsync(T model, CancellationToken cancellationToken = default)
        {
            if (context.GetEntityDescriptor(model) == null)
            {
                context.AttachTo(entitySetName, model);
            }
            context.DeleteObject(model);
            await context.SaveChangesAsync(cancellationToken);
        }
    }

    /// <summary>
    /// Hands out one repository per entity type over one context. A query refreshes the entities
    /// the context already tracks, so a long-lived unit of work reads what the service holds now;
    /// a write reads back what the service stored (the fields it owns).
    /// </summary>
    public abstract class UnitOfWork : IUnitOfWork
    {
        protected UnitOfWork(DataServiceContext context)
        {
            context.MergeOption = MergeOption.OverwriteChanges;
            context.AddAndUpdateResponsePreference = DataServiceResponsePreference.IncludeContent;
            Context = context;
        }

        protected DataServiceContext Context { get; }

        public IGenericRepository<T> GetGenericRepository<T>() where T : class => new GenericRepository<T>(Context, typeof(T).Name);
    }
}
