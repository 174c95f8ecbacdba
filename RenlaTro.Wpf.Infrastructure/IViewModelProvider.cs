namespace RenlaTro.Wpf.Infrastructure
{
    public interface IViewModelProvider
    {
        /// <summary>
        /// The view model registered for <typeparamref name="T"/>; a new one unless it is registered as a
        /// single instance.
        /// </summary>
        T GetViewModel<T>();
    }
}
