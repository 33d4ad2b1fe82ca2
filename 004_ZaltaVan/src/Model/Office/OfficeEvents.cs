/*
 * Provides a shared base for Office event handlers. Its public methods forward ribbon and control
 * refreshes and tab activation to the injected UI updater. Its protected helpers let subclasses
 * mark Office as ready, close notifications when the last file closes, and broadcast a message
 * asking contextual windows to close. All three dependencies go through a contract null check in
 * the constructor, and the members then use them without further checks.
 */
using System;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.Cache;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.Services;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;
using PuOfficeComWrapper.Office;

namespace ZaltaVan.Model.Office
{
    /// <summary>
    /// Common events for Powerpoint, Word and Excel
    /// </summary>
    public abstract class OfficeEvents : IOfficeEvents
    {
        private readonly IOfficeSynchronization _officeSynchronization;
        private readonly IPuServiceProvider _serviceProvider;

        protected OfficeEvents(
            ICustomUiUpdater customUiUpdater,
            IOfficeSynchronization officeSynchronization,
            IPuServiceProvider serviceProvider)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(customUiUpdater, nameof(customUiUpdater)));
            PuContract.RequiresNotNull(PuContract.CheckParam(officeSynchronization, nameof(officeSynchronization)));
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
            CustomUiUpdater = customUiUpdater;
            _officeSynchronization = officeSynchronization;
            _serviceProvider = serviceProvider;
        }

        protected ICustomUiUpdater CustomUiUpdater { get; }

        public void InvalidateRibbon()
        {
            CustomUiUpdater.InvalidateRibbon();
        }

        public void InvalidateControl(string controlId)
        {
            CustomUiUpdater.InvalidateControl(controlId);
        }

        /// <summary>
        /// Passes T to the updater, which picks controls by their support type rather than by a
        /// single id.
        /// </summary>
        public void InvalidateControls<T>() where T : ISupportProperty
        {
            CustomUiUpdater.InvalidateControlsWithSupport<T>();
        }

        public void ActivateZaltaVanTab()
        {
            CustomUiUpdater.ActivateZaltaVanTab();
        }

        protected void SetInitializedIfNeeded()
        {
            // No check is made here, so SetIsReady is called on every call to this helper.
            _officeSynchronization.SetIsReady();
        }

        protected void OnLastFileClose()
        {
            // The notification manager is resolved from the service provider on each call rather
            // than kept in a field.
            INotificationManager notificationsManager = _serviceProvider.GetService<INotificationManager>();
            notificationsManager.CloseNotifications();
        }

        protected void RequestToCloseContextualWindows()
        {
            try
            {
                var messanger = _serviceProvider.GetService<GalaSoft.MvvmLight.Messaging.IMessenger>();
                messanger.Send(new CloseContextualWindowMessage());
            }
            catch(InvalidOperationException ex)
            {
                // An InvalidOperationException from resolving the messenger or sending is logged
                // and swallowed, while any other exception type still reaches the caller.
                LogHelper.Error(ex);
            }
        }
    }
}
