namespace RenlaTro.Repositories.Implementations
{
    using RenlaTro.Repositories.Interfaces;

    /// <summary>
    /// A unit of work over a new <typeparamref name="TContext"/>.
    /// </summary>
    /// <typeparam name="TContext">The context type.</typeparam>
    public class UnitOfWork<TContext> : IUnitOfWork where TContext : IDbContext, new()
    {
        public UnitOfWork()
        {
            Context = new TContext();
        }

        protected TContext Context { get; private set; }

        public IRepository<T> GetRepository<T>() where T : class
        {
            return new Repository<T>(Context);
        }

        public void Save()
        {
            Context.SaveChanges();
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
