namespace RenlaTro.Repositories.Implementations
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;

    using RenlaTro.Repositories.Interfaces;

    /// <summary>
    /// A repository over the set of <typeparamref name="T"/> in a context.
    /// </summary>
    /// <typeparam name="T">The entity type.</typeparam>
    public class Repository<T> : IRepository<T> where T : class
    {
        public Repository(IDbContext context)
        {
            Context = context;
        }

        protected IDbContext Context { get; private set; }

        public IQueryable<T> GetQuery(params Expression<Func<T, object>>[] includes)
        {
            return includes.Aggregate((IQueryable<T>)Context.Set<T>(), (query, include) => query.Include(include));
        }

        public void Add(T entity)
        {
            Context.Set<T>().Add(entity);
        }

        public void Update(T entity)
        {
            var entry = Context.Entry(entity);
            if (entry.State == EntityState.Detached)
            {
                entry.State = EntityState.Modified;
            }
        }

        public void Delete(T entity)
        {
            Context.Set<T>().Remove(entity);
        }

        public void DeleteAll(IEnumerable<T> entities)
        {
            // Copied first: the sequence may be a tracked collection that the removal changes.
            Context.Set<T>().RemoveRange(entities.ToList());
        }
    }
}
