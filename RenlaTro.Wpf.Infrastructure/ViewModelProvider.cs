namespace RenlaTro.Wpf.Infrastructure
{
    using Microsoft.Practices.Unity;
    using RenlaTro.Common.Annotations;

    /// <summary>
    /// Hands out view models built by the container, with their lifetimes as registered there.
    /// </summary>
    [UsedImplicitly]
    public class ViewModelProvider : IViewModelProvider
    {
        private readonly IUnityContainer _container;

        public ViewModelProvider(IUnityContainer container)
        {
            _container = container;
        }

        public T GetViewModel<T>()
        {
            return _container.Resolve<T>();
        }
    }
}
