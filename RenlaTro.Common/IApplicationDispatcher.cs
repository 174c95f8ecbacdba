namespace RenlaTro.Common
{
    using System;

    /// <summary>
    /// Runs actions on the application's UI thread.
    /// </summary>
    public interface IApplicationDispatcher
    {
        void Invoke(Action action);

        void BeginInvoke(Action action);
    }
}
