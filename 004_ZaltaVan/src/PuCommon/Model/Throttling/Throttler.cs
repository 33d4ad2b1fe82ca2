using System;
using System.Threading;

namespace PuCommon.Model.Throttling
{
    /// <summary>
    /// Runs only the last of a burst of actions: each call to <see cref="Throttle"/> restarts the
    /// delay, and the action given last runs once the delay passes without a new call. The action
    /// runs on the synchronization context of the call (the UI thread for a view model), else on a
    /// pool thread.
    /// </summary>
    public sealed class Throttler : IDisposable
    {
        private readonly int _delayMilliseconds;
        private readonly object _lock = new object();
        private Timer _timer;
        private Action _pendingAction;
        private SynchronizationContext _context;
        private bool _disposed;

        public Throttler(int delayMilliseconds)
        {
            _delayMilliseconds = delayMilliseconds;
        }

        public void Throttle(Action action)
        {
            lock (_lock)
            {
                if (_disposed)
                {
                    return;
                }

                _pendingAction = action;
                _context = SynchronizationContext.Current;
                if (_timer == null)
                {
                    _timer = new Timer(OnElapsed, null, _delayMilliseconds, Timeout.Infinite);
                }
                else
                {
                    _timer.Change(_delayMilliseconds, Timeout.Infinite);
                }
            }
        }

        private void OnElapsed(object state)
        {
            Action action;
            SynchronizationContext context;
            lock (_lock)
            {
                if (_disposed)
                {
                    return;
                }

                action = _pendingAction;
                context = _context;
                _pendingAction = null;
            }

            if (action == null)
            {
                return;
            }

            if (context != null)
            {
                context.Post(_ => action(), null);
            }
            else
            {
                action();
            }
        }

        public void Dispose()
        {
            lock (_lock)
            {
                _disposed = true;
                _pendingAction = null;
                _timer?.Dispose();
                _timer = null;
            }
        }
    }
}
