namespace RenlaTro.Repositories.Interfaces
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// A data context: the sets of its entities and their change-tracking entries.
    /// </summary>
    public interface IDbContext : IDisposable
    {
        DbSet<T> Set<T>() where T : class;

        DbEntityEntry<T> Entry<T>(T entity) where T : class;

        int SaveChanges();
    }
}
