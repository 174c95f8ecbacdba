using System;
using System.Windows;
using System.Windows.Controls;
using Hardcodet.Wpf.TaskbarNotification;
using RenlaTro.Common.Extensions;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    /// <summary>
    /// The tray balloon; its DataContext is the TaskbarIconView, whose CloseCommand closes it.
    /// </summary>
    public partial class FancyBalloon : UserControl
    {
        public static readonly DependencyProperty BalloonTextProperty =
            DependencyProperty.Register("BalloonText", typeof(string), typeof(FancyBalloon));

        public string BalloonText
        {
            get { return (string)GetValue(BalloonTextProperty); }
            set { SetValue(BalloonTextProperty, value); }
        }

        /// <summary>
        /// Raised as the tray icon closes the balloon, by timeout or by CloseCommand.
        /// </summary>
        public event EventHandler BalloonClosed;

        public FancyBalloon()
        {
            InitializeComponent();
            TaskbarIcon.AddBalloonClosingHandler(this, (sender, e) => BalloonClosed.RaiseEvent(this));
        }
    }
}
