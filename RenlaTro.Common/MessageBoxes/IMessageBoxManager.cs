/*
 * Asks the user a yes/no question with a caption.
 */
namespace RenlaTro.Common.MessageBoxes
{
    public interface IMessageBoxManager
    {
        bool AskYesNo(string message, string caption);
    }
}
