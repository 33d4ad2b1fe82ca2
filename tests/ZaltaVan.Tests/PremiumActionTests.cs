/*
 * Shows that a PremiumAction checks the licence manager before running its delegate. With no valid
 * licence it posts an upgrade notice to the notification manager it was given.
 */
using System;
using System.Collections.Generic;
using PuCommon.Model.Notifications;
using Xunit;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Serialization;

namespace ZaltaVan.Tests
{
    public class PremiumActionTests
    {
        /// <summary>
        /// Collects every notification in Shown; AddErrorNotification rethrows, so an error fails
        /// the test.
        /// </summary>
        private class RecordingNotifications : INotificationManager
        {
            public readonly List<INotification> Shown = new List<INotification>();
            public void AddErrorNotification(Exception exception, bool canLog = true) => throw exception;
            public void AddNotification(INotification notification, bool canLog = true) => Shown.Add(notification);
            public INotification TryGetNotification(SerializedNotification serializedNotification) => null;
            public StickyNotification TryGetStickyNotification(SerializedStickyNotification serializedStickyNotification) => null;
            public void CloseNotifications() { }
            public void ApplicationUiStateChanged(ApplicationUiState applicationUiState) { }
        }

        /// <summary>
        /// With no licence taken from the server, a premium action does not run and offers the upgrade instead.
        /// </summary>
        [Fact]
        public void PremiumActionIsRefusedWithoutAValidLicense()
        {
            var notifications = new RecordingNotifications();
            var runs = 0;
            // The licence manager singleton acts as the gate, the recording sink receives the
            // notice, and the delegate counts runs.
            var action = new PremiumAction("chart.series.trend.add", () => runs++, LicenseManager.Instance, "", notifications);

            // Precondition: no licence has been loaded in this process.
            Assert.False(LicenseManager.Instance.IsValidLicense);
            action.Execute(null);

            Assert.Equal(0, runs);
            // Exactly one notice must be shown, and it must be of the upgrade type.
            Assert.IsType<FreeVersionNotification>(Assert.Single(notifications.Shown));
        }
    }
}
