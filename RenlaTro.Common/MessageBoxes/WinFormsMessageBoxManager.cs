/*
 * Asks yes/no questions through a Windows Forms message box.
 */
namespace RenlaTro.Common.MessageBoxes
{
    using System.Windows.Forms;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class WinFormsMessageBoxManager : IMessageBoxManager
    {
        public bool AskYesNo(string message, string caption)
        {
            // Only a Yes answer gives true; No or closing the box gives false.
            return MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
