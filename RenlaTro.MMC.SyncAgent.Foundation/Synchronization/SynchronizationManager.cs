/*
 * Runs media synchronization passes on a background task, one at a time, and repeats them hourly
 * while auto sync is on. Start launches a pass and arms the timer; each timer tick launches
 * another pass if none is running. Stop disarms the timer, cancels the current pass and waits for
 * it to end. Start, Stop and the tick handler share the instance lock, and the task fields are
 * replaced or disposed only under it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using RenlaTro.Common;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.Logger;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Foundation.Synchronization
{
    [UsedImplicitly]
    public class SynchronizationManager: ISynchronizationManager
    {
        private const int MediaFilesSynchronizationInterval = 3600000;//one hour

        private readonly ILogger _logger;
        private readonly IUserSettingsService _userSettingsService;
        private readonly IMediaSynchronizer _mediaSynchronizer;

        /// <summary>
        /// AutoReset defaults to true, so once started the timer keeps firing every interval until
        /// it is stopped.
        /// </summary>
        private readonly System.Timers.Timer _timer;
        /// <summary>
        /// Latest pass and its cancellation source. Both stay null until the first pass, and each
        /// new pass replaces them rather than reusing them.
        /// </summary>
        private Task _synchronizationTask;
        private CancellationTokenSource _synchronizationTaskCancellationTokenSource;

        public event EventHandler SynchronizationStopped;

        public bool IsSynchronizingNow
        {
            get
            {
                // A task that is queued or running counts as busy; only a finished one does not.
                return _synchronizationTask != null && !_synchronizationTask.IsCompleted;
            }
        }

        public SynchronizationManager(IMediaSynchronizer mediaSynchronizer, IUserSettingsService userSettingsService, ILogger logger)
        {
            _logger = logger;
            _userSettingsService = userSettingsService;
            _mediaSynchronizer = mediaSynchronizer;

            _timer = new System.Timers.Timer(MediaFilesSynchronizationInterval);
            _timer.Elapsed += OnTimerElapsed;
            // Switching auto sync on calls Start at once. Switching it off only stops future
            // ticks; a running pass carries on.
            _userSettingsService.AppAutoSyncChanged += (sender, e) =>
            {
                if (e.IsAppAutoSync)
                {
                    Start();
                }
                else
                {
                    _timer.Stop();
                }
            };
        }

        /// <summary>
        /// Synchronized takes the instance lock, so Start cannot interleave with Stop or a tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Start()
        {
            if (IsSynchronizingNow)
            {
                _logger.Log(@"The synchronization process has not been started because synchronization process is already performing.");
                return;
            }

            StartSynchronizationAsync();

            if (_userSettingsService.IsAppAutoSync && !_timer.Enabled)
            {
                _timer.Start();
            }

            _logger.Log(@"The synchronization process has been started.");
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Stop()
        {
            // Returns early only when no pass is running and the timer is off.
            if (!IsSynchronizingNow && !_timer.Enabled)
            {
                _logger.Log(@"The synchronization process has not been stopped because synchronization process is not started.");
                return;
            }
            
            if (_timer.Enabled)
            {
                _timer.Stop();
            }

            // Waits for the running pass while holding the lock, so a tick or Start issued
            // meanwhile blocks until that pass ends.
            StopSynchronization();

            _logger.Log(@"The synchronization process has been stopped.");
        }

        /// <summary>
        /// Raised on a thread-pool thread. A tick that comes while a pass is still running is
        /// skipped, not queued. Start, Stop and a tick run one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            if (_userSettingsService.IsAppAutoSync && !IsSynchronizingNow)
            {
                StartSynchronizationAsync();
            }
        }

        private void StartSynchronizationAsync()
        {
            _synchronizationTaskCancellationTokenSource = new CancellationTokenSource();

            // The token is passed twice. As state, it is cast back and handed to Synchronize; as
            // the task's own token, cancelling before the task starts marks it Canceled without
            // running the delegate.
            _synchronizationTask = Task.Factory.StartNew(
                ct =>
                {
                    try
                    {
                        _mediaSynchronizer.Synchronize((CancellationToken)ct);
                    }
                    catch (OperationCanceledException)
                    {
                        // SynchronizationStopped is raised on the worker thread, and only on
                        // cancellation or failure; a normal finish raises nothing here.
                        _logger.Log("The synchronization process has just been canceled.");
                        // ReSharper disable once AccessToModifiedClosure
                        SynchronizationStopped.RaiseEvent(this);
                    }
                    catch (Exception exception)
                    {
                        _logger.LogError("MediaSynchronizer threw an exception", exception);
                        // ReSharper disable once AccessToModifiedClosure
                        SynchronizationStopped.RaiseEvent(this);
                    }
                },
                _synchronizationTaskCancellationTokenSource.Token,
                _synchronizationTaskCancellationTokenSource.Token,
                TaskCreationOptions.None,
                TaskScheduler.Default
                );
        }

        private void StopSynchronization()
        {
            try
            {
                _synchronizationTaskCancellationTokenSource.Cancel();
                // The delegate catches its own exceptions, so Wait throws only when cancellation
                // came before the task started.
                _synchronizationTask.Wait();
            }
            catch (AggregateException) when (_synchronizationTask.IsCanceled)
            {
                // The task was cancelled before it started, so Wait throws; the pass never ran.
            }
            finally
            {
                // Both objects are disposed but the fields are not cleared; they stay set until
                // the next pass replaces them.
                _synchronizationTask.Dispose();
                _synchronizationTaskCancellationTokenSource.Dispose();
            }
        }
    }
}
