/*
 * Shows synchronization progress and unlocks a Next command. Until the service reports how many
 * files it will sync, PercentCompleted follows a placeholder progress source that runs on a
 * background task. After that, the percentage is computed from completed files. The constructor
 * builds and subscribes the service event handlers, and Next removes them. Next cancels and waits
 * for the background task, disposes it and its token source, detaches the handlers and raises
 * SynchronizationCompleted.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Foundation.Synchronization;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.Resources;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels.Synchronization
{
    [UsedImplicitly]
    public class SynchronizationViewModel : ViewModelBase,
        ISynchronizationViewModel
    {
        #region Fields

        private readonly ISynchronizationService _synchronizationService;
        private readonly IFakeProgressBarViewModel _fakeProgressBarViewModel;
        /// <summary>
        /// Kept in a field so the same delegate instance can later be removed from
        /// PercentCompletedChanged, because a new lambda would not match the subscribed one.
        /// </summary>
        private readonly EventHandler<ProgressBarEventArgs> _onPercentCompletedChanged;
        /// <summary>
        /// These handler fields hold the exact delegates subscribed to the service, so Next can
        /// unsubscribe them.
        /// </summary>
        private EventHandler<SyncProgressEventArgs> _onSyncProgressChanged;
        private EventHandler<TransferFileEventArgs> _onSyncFileStarted;
        private EventHandler<TransferFileEventArgs> _onFileMatched;
        private EventHandler<TransferFileEventArgs> _onSyncFileCompleted;
        private EventHandler _onSynchronizationFinished;
        /// <summary>
        /// AllowNext sets this to true, and nothing resets it, so Next stays enabled once it
        /// becomes available.
        /// </summary>
        private bool _canNext;
        private readonly Task _fakeProgressBarTask;
        private readonly CancellationTokenSource _fakeProgressCancellationTokenSource;

        /// <summary>
        /// Total from the latest FilesToSynchronizeDetected event; it is the divisor for the real
        /// percentage.
        /// </summary>
        private int FilesToSynchronizeAmount { get; set; }
        private int _processedTracksAmount;

        private int _percentCompleted;
        /// <summary>
        /// False while the placeholder source drives PercentCompleted; it becomes true once the
        /// real file total arrives, and from then on ProcessedTracksAmount moves the bar.
        /// </summary>
        private bool _isRealProgressBarActivated;
        private SynchronizationMediaFileViewModel _processingMediaFile;

        #endregion

        #region Public Properties

        public int ProcessedTracksAmount
        {
            get { return _processedTracksAmount; }
            private set
            {
                _processedTracksAmount = value;

                // When the count exactly reaches the total, the bar is set straight to 100, so
                // truncation cannot leave it short.
                if (_isRealProgressBarActivated && _processedTracksAmount == FilesToSynchronizeAmount)
                {
                    PercentCompleted = 100;
                }
                else
                {
                    // The cast truncates, so 2 of 3 files gives 66.67, shown as 66; a count of 0
                    // skips the division.
                    var percentCompleted = ProcessedTracksAmount != 0
                        ? (int)(ProcessedTracksAmount / (double)FilesToSynchronizeAmount * 100)
                        : 0;

                    // The percentage only rises: if the placeholder already showed 40 and real
                    // progress is 10, the bar stays at 40 until real progress passes it.
                    if (_isRealProgressBarActivated && percentCompleted > PercentCompleted)
                    {
                        PercentCompleted = percentCompleted;
                    }
                }
            }
        }

        public int PercentCompleted
        {
            get { return _percentCompleted; }
            private set
            {
                _percentCompleted = value;
                RaisePropertyChanged(() => PercentCompleted);
            }
        }

        public SynchronizationMediaFileViewModel ProcessingMediaFile
        {
            get { return _processingMediaFile; }
            private set
            {
                _processingMediaFile = value;
                RaisePropertyChanged(() => ProcessingMediaFile);
            }
        }

        public CommandViewModel NextCommand { get; private set; }

        public event EventHandler SynchronizationCompleted;

        #endregion

        #region Constructors

        public SynchronizationViewModel(ISynchronizationService synchronizationService, IFakeProgressBarViewModel fakeProgressBarViewModel)
            : base(MmcResources.SynchronizationViewModelHeader)
        {
            _synchronizationService = synchronizationService;
            _fakeProgressBarViewModel = fakeProgressBarViewModel;

            _canNext = false;
            _isRealProgressBarActivated = false;
            _fakeProgressCancellationTokenSource = new CancellationTokenSource();

            _processedTracksAmount = 0;

            // Forwards placeholder progress to the bound property until this handler is detached.
            _onPercentCompletedChanged = (sender, e) => { PercentCompleted = e.PercentCompleted; };
            _fakeProgressBarViewModel.PercentCompletedChanged += _onPercentCompletedChanged;

            // запускаем фонового потока для начала работы фейкового прогрессбара
            _fakeProgressBarTask = Task.Factory.StartNew(ct => fakeProgressBarViewModel.StartFake(_fakeProgressCancellationTokenSource.Token),
                _fakeProgressCancellationTokenSource.Token, _fakeProgressCancellationTokenSource.Token);

            // Subscribes every service handler; Next later removes these same instances.
            HandleSynchronizationEvent();
            NextCommand = new CommandViewModel(GlobalResources.Next.ToUpperInvariant(), new DelegateCommand(Next, CanNext));
        }

        #endregion

        #region Private Methods

        private void HandleSynchronizationEvent()
        {
            // Runs once the file total is known; a positive account-file count also enables Next.
            _onSyncProgressChanged = (sender, e) =>
            {
                FilesToSynchronizeAmount = e.FilesToSyncAmount;

                if (e.AccountFilesToSyncAmount > 0)
                {
                    AllowNext();
                }

                // The handler is detached before the placeholder is stopped so a late placeholder
                // update cannot overwrite real progress; the flag then hands the bar to
                // ProcessedTracksAmount.
                _fakeProgressBarViewModel.PercentCompletedChanged -= _onPercentCompletedChanged;
                _fakeProgressBarViewModel.StopFake();
                _isRealProgressBarActivated = true;
            };

            _onSyncFileStarted = (sender, e) =>
            {
                // Each started file gets a new view model, and the property setter raises the
                // change notification.
                ProcessingMediaFile = new SynchronizationMediaFileViewModel(e.TrackName)
                {
                    Artist = e.TrackArtist,
                };
            };

            _onFileMatched = (sender, e) => AllowNext();
            _onSyncFileCompleted = (sender, e) =>
            {
                // The setter of this property recalculates the real percentage on each completed
                // file.
                ProcessedTracksAmount += 1;
                AllowNext();
            };

            // One handler serves both a normal finish and a stop, so either way the simulated
            // progress ends, the bar shows 100 and Next becomes available.
            _onSynchronizationFinished = (sender, e) =>
            {
                _fakeProgressBarViewModel.PercentCompletedChanged -= _onPercentCompletedChanged;
                _fakeProgressBarViewModel.StopFake();
                // Forced to 100 even if the count never reached the total, as after a stop.
                PercentCompleted = 100;
                AllowNext();
            };

            _synchronizationService.FilesToSynchronizeDetected += _onSyncProgressChanged;
            _synchronizationService.SyncFileStarted += _onSyncFileStarted;
            _synchronizationService.FileMatched += _onFileMatched;
            _synchronizationService.SyncFileCompleted += _onSyncFileCompleted;
            _synchronizationService.SynchronizationCompleted += _onSynchronizationFinished;
            _synchronizationService.SynchronizationStopped += _onSynchronizationFinished;
        }

        private void Next()
        {
            try
            {
                // Cancel, then Wait, so the background task has ended before it and its token
                // source are disposed; finally disposes both even if Wait throws.
                _fakeProgressCancellationTokenSource.Cancel();
                _fakeProgressBarTask.Wait();
            }
            finally
            {
                _fakeProgressBarTask.Dispose();
                _fakeProgressCancellationTokenSource.Dispose();
            }

            // Removes the stored handler instances so the service no longer references this view
            // model.
            _synchronizationService.FilesToSynchronizeDetected -= _onSyncProgressChanged;
            _synchronizationService.SyncFileStarted -= _onSyncFileStarted;
            _synchronizationService.FileMatched -= _onFileMatched;
            _synchronizationService.SyncFileCompleted -= _onSyncFileCompleted;
            _synchronizationService.SynchronizationCompleted -= _onSynchronizationFinished;
            _synchronizationService.SynchronizationStopped -= _onSynchronizationFinished;

            // Listeners are notified only after cleanup has finished.
            SynchronizationCompleted.RaiseEvent(this);
        }

        private bool CanNext()
        {
            return _canNext;
        }

        private void AllowNext()
        {
            // This guard raises CanExecuteChanged only on the first false-to-true change, so
            // repeated file events do not re-query the command.
            if (!_canNext)
            {
                _canNext = true;
                ((DelegateCommand)NextCommand.Command).RaiseCanExecuteChanged();
            }
        }

        #endregion
    }
}
