// Stand-in for Hardcodet.Wpf.TaskbarNotification's TaskbarIcon: a WPF element that puts an icon into the
// notification area (through a Windows Forms NotifyIcon), runs LeftClickCommand on a left click, opens its
// ContextMenu on a right click and shows a custom balloon in a popup that closes after a timeout.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://www.hardcodet.net/taskbar", "Hardcodet.Wpf.TaskbarNotification")]

namespace Hardcodet.Wpf.TaskbarNotification
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;
    using Forms = System.Windows.Forms;

    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        public static readonly DependencyProperty IconSourceProperty = DependencyProperty.Register(
            "IconSource", typeof(ImageSource), typeof(TaskbarIcon),
            new PropertyMetadata(null, (d, e) => ((TaskbarIcon)d).SetIcon((ImageSource)e.NewValue)));

        public static readonly DependencyProperty ToolTipTextProperty = DependencyProperty.Register(
            "ToolTipText", typeof(string), typeof(TaskbarIcon),
            new PropertyMetadata(null, (d, e) => ((TaskbarIcon)d).SetToolTipText((string)e.NewValue)));

        public static readonly DependencyProperty LeftClickCommandProperty = DependencyProperty.Register(
            "LeftClickCommand", typeof(ICommand), typeof(TaskbarIcon));

        public static readonly DependencyProperty ParentTaskbarIconProperty = DependencyProperty.RegisterAttached(
            "ParentTaskbarIcon", typeof(TaskbarIcon), typeof(TaskbarIcon));

        /// <summary>
        /// Raised on the balloon element just before its popup closes (by CloseBalloon or the timeout).
        /// </summary>
        public static readonly RoutedEvent BalloonClosingEvent = EventManager.RegisterRoutedEvent(
            "BalloonClosing", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TaskbarIcon));

        private readonly Forms.NotifyIcon _notifyIcon = new Forms.NotifyIcon();
        private readonly Popup _balloonPopup = new Popup { AllowsTransparency = true, StaysOpen = true, Placement = PlacementMode.Mouse };
        private DispatcherTimer _balloonTimer;

        public TaskbarIcon()
        {
            _notifyIcon.Icon = System.Drawing.SystemIcons.Application;
            _notifyIcon.MouseClick += OnNotifyIconMouseClick;
            _notifyIcon.Visible = true;
        }

        public ImageSource IconSource
        {
            get { return (ImageSource)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }

        public string ToolTipText
        {
            get { return (string)GetValue(ToolTipTextProperty); }
            set { SetValue(ToolTipTextProperty, value); }
        }

        public ICommand LeftClickCommand
        {
            get { return (ICommand)GetValue(LeftClickCommandProperty); }
            set { SetValue(LeftClickCommandProperty, value); }
        }

        /// <summary>
        /// The balloon shown now, or null.
        /// </summary>
        public UIElement CustomBalloon { get; private set; }

        public static TaskbarIcon GetParentTaskbarIcon(DependencyObject element)
        {
            return (TaskbarIcon)element.GetValue(ParentTaskbarIconProperty);
        }

        public static void AddBalloonClosingHandler(DependencyObject element, RoutedEventHandler handler)
        {
            ((UIElement)element).AddHandler(BalloonClosingEvent, handler);
        }

        public static void RemoveBalloonClosingHandler(DependencyObject element, RoutedEventHandler handler)
        {
            ((UIElement)element).RemoveHandler(BalloonClosingEvent, handler);
        }

        /// <summary>
        /// Replaces any balloon still shown; a null timeout keeps the balloon until CloseBalloon.
        /// </summary>
        public void ShowCustomBalloon(UIElement balloon, PopupAnimation animation, int? timeout)
        {
            CloseBalloon();
            balloon.SetValue(ParentTaskbarIconProperty, this);
            // CustomBalloon holds the balloon element itself, whereas the library's CustomBalloon
            // property returns the Popup that hosts the balloon.
            CustomBalloon = balloon;
            _balloonPopup.Child = balloon;
            _balloonPopup.PopupAnimation = animation;
            _balloonPopup.IsOpen = true;

            if (timeout.HasValue)
            {
                _balloonTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(timeout.Value) };
                _balloonTimer.Tick += (sender, e) => CloseBalloon();
                _balloonTimer.Start();
            }
        }

        public void CloseBalloon()
        {
            if (_balloonTimer != null)
            {
                _balloonTimer.Stop();
                _balloonTimer = null;
            }

            var balloon = CustomBalloon;
            if (balloon == null)
                return;

            balloon.RaiseEvent(new RoutedEventArgs(BalloonClosingEvent, balloon));
            _balloonPopup.IsOpen = false;
            _balloonPopup.Child = null;
            balloon.ClearValue(ParentTaskbarIconProperty);
            CustomBalloon = null;
        }

        public void Dispose()
        {
            CloseBalloon();
            _notifyIcon.Visible = false;
            _notifyIcon.Dispose();
        }

        private void OnNotifyIconMouseClick(object sender, Forms.MouseEventArgs e)
        {
            if (e.Button == Forms.MouseButtons.Left)
            {
                var command = LeftClickCommand;
                // The command runs at once with a null parameter. The library first waits out the
                // system double-click time, so that a double-click does not also run it, and it
                // passes LeftClickCommandParameter, which this stub lacks.
                if (command != null && command.CanExecute(null))
                    command.Execute(null);
            }
            else if (e.Button == Forms.MouseButtons.Right && ContextMenu != null)
            {
                // The menu is not in the visual tree, so it takes the icon's data context here.
                ContextMenu.DataContext = DataContext;
                // Only a right click opens the menu here. The library picks the click from its
                // MenuActivation property, which defaults to a right click.
                ContextMenu.Placement = PlacementMode.MousePoint;
                ContextMenu.IsOpen = true;
            }
        }

        private void SetToolTipText(string text)
        {
            // The notification area takes at most 63 characters.
            _notifyIcon.Text = text != null && text.Length > 63 ? text.Substring(0, 63) : text;
        }

        private void SetIcon(ImageSource imageSource)
        {
            var bitmapSource = imageSource as BitmapSource;
            if (bitmapSource == null)
            {
                _notifyIcon.Icon = System.Drawing.SystemIcons.Application;
                return;
            }

            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                stream.Position = 0;
                using (var bitmap = new System.Drawing.Bitmap(stream))
                {
                    _notifyIcon.Icon = System.Drawing.Icon.FromHandle(bitmap.GetHicon());
                }
            }
        }
    }
}
