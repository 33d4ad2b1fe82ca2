using PuCommon.Model.Logging;
using System.Threading;

namespace ZaltaVan.Model.AddIn
{
    /// <summary>
    /// Lets callers block until Office signals it is ready, with an upper time limit.
    /// </summary>
    internal class OfficeSynchronization : IOfficeSynchronization
    {
        /// <summary>
        /// Sixty seconds, in milliseconds.
        /// </summary>
        private const int TIMEOUT = 60000;

        /// <summary>
        /// Created in the non-signalled state, so waits block until SetIsReady signals the
        /// event.
        /// </summary>
        private readonly ManualResetEvent _event = new ManualResetEvent(false);

        public void SetIsReady()
        {
            LogHelper.Debug("SetIsReady");
            _event.Set();
        }

        public void WaitIsReady()
        {
            LogHelper.Debug("WaitIsReady");

            // A timeout only logs a warning, and the caller then carries on as if Office were
            // ready.
            if (!_event.WaitOne(TIMEOUT))
                LogHelper.Warning("WaitIsReady Timeout occured.");
        }
    }
}
