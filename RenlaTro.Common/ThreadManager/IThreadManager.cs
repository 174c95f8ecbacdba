/*
 * Starts a task with the given cancellation token, creation options and scheduler.
 */
namespace RenlaTro.Common.ThreadManager
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public interface IThreadManager
    {
        Task StartNew(Action<object> action, CancellationToken cancellationToken, TaskCreationOptions creationOptions, TaskScheduler scheduler);
    }
}
