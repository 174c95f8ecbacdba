/*
 * Code-behind for the notification-area icon. It takes its view model as DataContext, shows a
 * custom balloon with a message, and passes the balloon's closing on as TaskbarIconBalloonClosed.
 * ShowBalloon does nothing while a custom balloon is already on the icon, so a message sent then
 * is dropped. CloseCommand is bound from the balloon, whose DataContext is this view, and closes
 * the balloon through its parent taskbar icon.
 */
using System;
using Hardcodet.Wpf.TaskbarNotification;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.Common.Extensions;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Views
{
    public partial class TaskbarIconView : ITaskbarIconView
    {
        /// <summary>
        /// Holds the latest balloon created; CloseCommand finds the owning icon through it.
        /// </summary>
        private FancyBalloon _fancyBalloon;
        /// <summary>
        /// A private backing event, so the public event's accessors can wrap it and the class can
        /// raise it itself.
        /// </summary>
        private event EventHandler _taskbarIconBalloonClosed;
        public event EventHandler TaskbarIconBalloonClosed
        {
            add { _taskbarIconBalloonClosed += value; }
            remove { _taskbarIconBalloonClosed -= value; }
        }

        public ITaskbarIconViewModel TaskbarIconContext
        {
            set { DataContext = value; }
        }

        public ICommand CloseCommand { get; private set; }

        public TaskbarIconView()
        {
            InitializeComponent();
            CloseCommand =
                new DelegateCommand(() => TaskbarIcon.GetParentTaskbarIcon(_fancyBalloon).CloseBalloon());
        }

        public void ShowBalloon(string notificationMessage)
        {
            if (TaskBarIcon.CustomBalloon == null)
            {
                _fancyBalloon = new FancyBalloon
                {
                    DataContext = this,
                    BalloonText = notificationMessage
                };

                // Declared as null first so the lambda can refer to itself and unsubscribe once
                // the balloon closes, leaving no handler attached to the old balloon.
                EventHandler onBalloonClosed = null;
                onBalloonClosed = (sender, e) =>
                {
                    _fancyBalloon.BalloonClosed -= onBalloonClosed;
                    _taskbarIconBalloonClosed.RaiseEvent(this);
                };
                _fancyBalloon.BalloonClosed += onBalloonClosed;

                // Shows the balloon with a scroll animation; the 5000 is the library's timeout, in
                // milliseconds, after which it closes.
                TaskBarIcon.ShowCustomBalloon(_fancyBalloon, PopupAnimation.Scroll, 5000);
            }
        }

        public void Dispose()
        {
            TaskBarIcon.Dispose();
        }
    }
}
