/*
 * A repeating timer that raises Elapsed at Interval, in milliseconds.
 */
namespace RenlaTro.Common.ThreadUtilities
{
    using System;

    public interface ITimer
    {
        event EventHandler Elapsed;

        double Interval { get; set; }

        void Start();

        void Stop();
    }
}
