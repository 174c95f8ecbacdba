namespace RenlaTro.Common.Extensions
{
    using System;

    public static class EventHandlerExtensions
    {
        /// <summary>
        /// Raises the event with empty arguments; does nothing when no handler is attached.
        /// </summary>
        public static void RaiseEvent(this EventHandler handler, object sender)
        {
            if (handler != null)
            {
                handler(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the event with the given arguments; does nothing when no handler is attached.
        /// </summary>
        public static void RaiseEvent<T>(this EventHandler<T> handler, object sender, T e) where T : EventArgs
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
