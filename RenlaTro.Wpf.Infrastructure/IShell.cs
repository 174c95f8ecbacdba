namespace RenlaTro.Wpf.Infrastructure
{
    using System.Windows;

    /// <summary>
    /// The program's one window.
    /// </summary>
    public interface IShell
    {
        bool IsVisible { get; }

        Visibility Visibility { get; set; }

        void Show();

        void Hide();

        void Activate();
    }
}
