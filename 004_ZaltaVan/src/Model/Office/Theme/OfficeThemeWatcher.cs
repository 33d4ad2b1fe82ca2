/*
 * Reports Office UI theme changes to observers. StartThemeWatcherAsync runs on a thread-pool task,
 * builds a WMI registry event query for the current user's Office theme value and starts a
 * ManagementEventWatcher. Each event rereads the theme from the registry and passes the number to
 * every subscribed observer's OnNext. Subscribe adds to a shared list, and the returned
 * Unsubscriber removes from that same list.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Security.Principal;
using System.Threading.Tasks;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.PuRegistry;

namespace ZaltaVan.Model.Office.Theme
{
    public class OfficeThemeWatcher : IObservable<int>
    {
        private readonly List<IObserver<int>> _observers;
        private readonly OfficeVersionType _officeVersion;

        public OfficeThemeWatcher(OfficeVersionType officeVersion)
        {
            _officeVersion = officeVersion;
            _observers = new List<IObserver<int>>();
        }

        public IDisposable Subscribe(IObserver<int> observer)
        {
            //https://docs.microsoft.com/en-us/dotnet/api/system.iobservable-1?view=netframework-4.7.2
            //https://docs.microsoft.com/en-us/dotnet/api/system.iobserver-1?view=netframework-4.7.2
            if (observer != null)
            {
                if (!_observers.Contains(observer))
                {
                    _observers.Add(observer);
                }
            }
            return new Unsubscriber(_observers, observer);
        }

        public Task StartThemeWatcherAsync()
        {
            return Task.Run(StartThemeWatcher);
        }

        private void StartThemeWatcher()
        {
            var windowsIdentity = WindowsIdentity.GetCurrent();
            // Without a user SID the query cannot name the user's registry hive, so it logs and
            // returns without watching.
            if (windowsIdentity.User == null)
            {
                LogHelper.Information(A.G.V(45063));
                return;
            }

            var userSid = windowsIdentity.User.Value;
            var commonPath = OfficeRegistry.GetOfficeCommonPath(_officeVersion);
            var userCommonPath = commonPath.Replace(A.G.V(36533), A.G.V(45287));
            var key = OfficeRegistry.GetUiThemeKey();

            // The query text joins the SID, the adjusted common path and the theme key from
            // OfficeRegistry; WithinInterval of one second sets how often WMI checks for the
            // change.
            var query = new WqlEventQuery(A.G.V(45292) + userSid + A.G.V(45287) + userCommonPath + A.G.V(45446) + key + A.G.V(11546))
                            {
                                EventClassName = A.G.V(45481),
                                WithinInterval = new TimeSpan(0, 0, 0, 1)
                            };

            var watcher = new ManagementEventWatcher(query);
            watcher.EventArrived += (_, __) => KeyValueChanged();

            // A failed start is only logged, so the returned task still completes normally and
            // observers receive nothing.
            try
            {
                // Start listening for events
                watcher.Start();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void KeyValueChanged()
        {
            foreach (var observer in _observers)
            {
                // The theme is read from the registry once for each observer, not once per event.
                observer.OnNext(OfficeRegistry.GetRegistryOfficeTheme(_officeVersion));
            }
        }

        private class Unsubscriber : IDisposable
        {
            private readonly IObserver<int> _observer;
            private readonly List<IObserver<int>> _observers;

            public Unsubscriber(List<IObserver<int>> observers, IObserver<int> observer)
            {
                _observers = observers;
                _observer = observer;
            }

            public void Dispose()
            {
                if (_observer != null)
                {
                    if (_observers.Contains(_observer))
                    {
                        _observers.Remove(_observer);
                    }
                }
            }
        }
    }
}
