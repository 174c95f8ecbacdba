namespace RenlaTro.Wpf.Infrastructure
{
    using System.ComponentModel;

    /// <summary>
    /// A screen or part of one that a view binds to.
    /// </summary>
    public interface IViewModel : INotifyPropertyChanged
    {
        string DisplayName { get; set; }
    }
}
