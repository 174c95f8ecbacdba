namespace RenlaTro.Common.FolderSelector
{
    public interface IFolderSelector
    {
        /// <summary>
        /// Asks the user for a folder; returns null or empty when the user cancels.
        /// </summary>
        string SelectFolder(string initialPath);
    }
}
