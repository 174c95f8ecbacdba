/*
 * Starts tasks through Task.Factory.
 */
namespace RenlaTro.Common.ThreadManager
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class ThreadManager : IThreadManager
    {
        public Task StartNew(Action<object> action, CancellationToken cancellationToken, TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            // The state argument is null, so the action always receives null.
            return Task.Factory.StartNew(action, null, cancellationToken, creationOptions, scheduler);
        }
    }
}
