namespace RenlaTro.Repositories.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// Queries and changes the entities of one type.
    /// </summary>
    /// <typeparam name="T">The entity type.</typeparam>
    public interface IRepository<T> where T : class
    {
        /// <summary>
        /// Gets a query over the entities, loading the given navigation paths with them.
        /// </summary>
        IQueryable<T> GetQuery(params Expression<Func<T, object>>[] includes);

        void Add(T entity);

        void Update(T entity);

        void Delete(T entity);

        void DeleteAll(IEnumerable<T> entities);
    }
}
