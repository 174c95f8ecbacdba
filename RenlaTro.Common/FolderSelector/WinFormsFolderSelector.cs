/*
 * Asks the user for a folder through the Windows Forms folder browser.
 */
namespace RenlaTro.Common.FolderSelector
{
    using System.Windows.Forms;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class WinFormsFolderSelector : IFolderSelector
    {
        public string SelectFolder(string initialPath)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = initialPath })
            {
                // Returns null when the dialog ends in anything but OK. The using block disposes
                // the dialog in both cases.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }
    }
}
