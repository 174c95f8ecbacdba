/*
 * Hides a top-level window found by its title.
 */
namespace RenlaTro.Common.WindowsManager
{
    public interface IWindowsManager
    {
        void HideWindow(string windowName);
    }
}
