namespace RenlaTro.Repositories.Interfaces
{
    using System;

    /// <summary>
    /// Hands out repositories over one context and saves their changes together.
    /// </summary>
    public interface IUnitOfWork : IDisposable
    {
        IRepository<T> GetRepository<T>() where T : class;

        void Save();
    }
}
