/*
 * Notifies subscribers when the Office UI theme value in the registry changes. The constructor
 * starts a WMI watcher for RegistryValueChangeEvent under HKEY_USERS, at the current user's SID
 * and the Office common path. Each event reads the theme from the registry and pushes it to every
 * observer through OnNext. Subscribe adds an observer once and returns a disposable that removes
 * it. On non-Windows platforms, or without a user SID, no watcher starts and observers are never
 * notified.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Security.Principal;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Logging;
using ZaltaVan.Model.PuRegistry;

namespace ZaltaVan.Model.OfficeTheme
{
    public class OfficeThemeWatcher : IObservable<int>
    {
        #region Fields

        private readonly OfficeVersionType _officeVersion;
        private readonly List<IObserver<int>> _observers;


        public OfficeThemeWatcher(OfficeVersionType officeVersion)
        {
            _officeVersion = officeVersion;
            _observers = new List<IObserver<int>>();

            StartThemeWatcher();
        }

        #endregion

        #region Methods

        private void StartThemeWatcher()
        {
            // The current identity supplies the user SID, which is the top key under HKEY_USERS.
            WindowsIdentity identity = WindowsIdentity.GetCurrent();

            // Where there is no Windows (Mono on Linux) there is no user SID nor WMI: no watcher.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || identity.User == null)
            {
                LogHelper.Information(nameof(OfficeThemeWatcher) + ": StartThemeWatcher");
                return;
            }

            // KeyPath is relative to HKEY_USERS, so it starts with the SID. The Software\ prefix
            // in the common path is replaced by a backslash when joined.
            string registryArea = identity.User.Value + @"\" + OfficeRegistry.GetOfficeCommonPath(_officeVersion).Replace(@"Software\", @"\");

            string registrySubKey = OfficeRegistry.GetUiThemeKey();

            // The key path and value name are inserted into the WQL text as is. WithinInterval
            // sets how often WMI checks, so a change can be reported up to about a second late.
            WqlEventQuery query = new WqlEventQuery("SELECT * FROM RegistryValueChangeEvent WHERE Hive = 'HKEY_USERS' AND KeyPath = '" + registryArea + @"' AND ValueName = '" + registrySubKey + @"'")
                                      {
                                          EventClassName = "__InstanceModificationEvent",
                                          WithinInterval = new TimeSpan(0, 0, 0, 1)
                                      };

            ManagementEventWatcher uiThemeChangedEvent = new ManagementEventWatcher (query);

            // WMI raises EventArrived on its own thread, so observers are notified on that thread,
            // not the constructor's.
            uiThemeChangedEvent.EventArrived += (sender, args) => KeyValueChanged();

            // A failed start is logged and swallowed, so construction still succeeds and no events
            // arrive.
            try
            {
                uiThemeChangedEvent.Start();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void KeyValueChanged()
        {
            foreach (IObserver<int> observer in _observers)
            {
                // The registry is read once per observer, so every observer gets a fresh read of
                // the value.
                observer.OnNext(OfficeRegistry.GetRegistryOfficeTheme(_officeVersion));
            }
        }

        /// <summary>
        /// A null observer is not stored but still gets an Unsubscriber, whose Dispose then does
        /// nothing. Subscribing the same observer twice stores it once, and either returned
        /// disposer removes it.
        /// </summary>
        public IDisposable Subscribe(IObserver<int> observer)
        {
            if (observer != null)
            {
                if (!_observers.Contains(observer))
                {
                    _observers.Add(observer);
                }
            }

            return new Unsubscriber(_observers, observer);
        }

        #endregion

        #region Subscriber

        private class Unsubscriber : IDisposable
        {
            #region Fields

            private readonly List<IObserver<int>> _observers;
            private readonly IObserver<int> _observer;

            #region Ctor
           
            public Unsubscriber(List<IObserver<int>> observers, IObserver<int> observer)
            {
                _observers = observers;
                _observer = observer;
            }

            /// <summary>
            /// Removal happens only if the observer is still present, so disposing twice or after
            /// another disposer has run has no effect.
            /// </summary>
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

            #endregion

            #endregion
        }

        #endregion
    }
}
