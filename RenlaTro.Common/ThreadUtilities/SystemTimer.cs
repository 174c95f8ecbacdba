/*
 * Wraps System.Timers.Timer behind ITimer. Elapsed is raised again with this wrapper as the
 * sender, and Dispose releases the inner timer.
 */
namespace RenlaTro.Common.ThreadUtilities
{
    using System;
    using System.Timers;

    using RenlaTro.Common.Annotations;

    /// <summary>
    /// A repeating timer over System.Timers.Timer; ticks arrive on a thread-pool thread.
    /// </summary>
    [UsedImplicitly]
    public class SystemTimer : ITimer, IDisposable
    {
        /// <summary>
        /// The inner timer repeats by default until Stop is called.
        /// </summary>
        private readonly Timer _timer = new Timer();

        public SystemTimer()
        {
            // Each tick is passed on with empty arguments; with no subscriber the tick is dropped.
            _timer.Elapsed += (sender, e) => Elapsed?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler Elapsed;

        public double Interval
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public void Start()
        {
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }

        /// <summary>
        /// Disposing stops further ticks.
        /// </summary>
        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
