namespace RenlaTro.Common
{
    public interface IApplicationCloser
    {
        /// <summary>
        /// Closes the application; with <paramref name="restart"/> it is started again.
        /// </summary>
        void Close(bool restart);
    }
}
