namespace RenlaTro.Common.WindowsManager
{
    using System;
    using System.Runtime.InteropServices;

    using RenlaTro.Common.Annotations;

    /// <summary>
    /// Windows only: hides top-level windows through user32.
    /// </summary>
    [UsedImplicitly]
    public class WindowsManager : IWindowsManager
    {
        private const int SwHide = 0;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr windowHandle, int command);

        /// <summary>
        /// Hides the top-level window with this title; does nothing when there is none.
        /// </summary>
        public void HideWindow(string windowName)
        {
            var windowHandle = FindWindow(null, windowName);
            if (windowHandle != IntPtr.Zero)
            {
                ShowWindow(windowHandle, SwHide);
            }
        }
    }
}
