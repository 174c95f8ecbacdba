namespace RenlaTro.Wpf.Infrastructure
{
    using System.Windows.Input;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// A command shown with a description and an image. WPF only (BitmapImage), unlike its base.
    /// </summary>
    public class DescribedCommandViewModel : CommandViewModel
    {
        public DescribedCommandViewModel(string displayName, ICommand command, string description, BitmapImage image)
            : base(displayName, command)
        {
            Description = description;
            Image = image;
        }

        public string Description { get; private set; }

        public BitmapImage Image { get; private set; }
    }
}
