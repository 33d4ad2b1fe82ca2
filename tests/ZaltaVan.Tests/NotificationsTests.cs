/*
 * Turns serialized server notifications into ones to show through PuNotificationManager. It also
 * checks that a marketing hint from a MarketingNotificationsProvider becomes an upgrade notice
 * when there is no licence.
 */
using System.Collections.Generic;
using Xunit;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Serialization;

namespace ZaltaVan.Tests
{
    public class NotificationsTests
    {
        /// <summary>A server notification becomes one to show; an empty one is dropped.</summary>
        [Fact]
        public void ServerNotificationIsShownWithItsTypeAndLink()
        {
            var manager = new PuNotificationManager();

            // A Url gives the notification an action.
            var shown = manager.TryGetNotification(new SerializedNotification { Title = "Update", Text = "A new version", Type = (int)NotificationType.Warning, Url = "https://example.org/" });
            Assert.Equal("Update", shown.Title);
            Assert.Equal("A new version", shown.Message);
            Assert.Equal(NotificationType.Warning, shown.Type);
            Assert.True(shown.HasAction());

            // An unknown type number falls back to Information, and with no Url there is no
            // action.
            var unknownType = manager.TryGetNotification(new SerializedNotification { Text = "Hello", Type = 99 });
            Assert.Equal(NotificationType.Information, unknownType.Type);
            Assert.False(unknownType.HasAction());

            // With neither a title nor a text the notification is dropped and null is returned.
            Assert.Null(manager.TryGetNotification(new SerializedNotification { Type = 1 }));
        }

        private class Hints : MarketingNotificationsProvider
        {
            /// <summary>
            /// A single blog hint makes the random pick predictable.
            /// </summary>
            protected override List<NotificationImpl> Notifications { get; } = new List<NotificationImpl> { BlogNotificationFactory("Read our blog", "charts") };
        }

        /// <summary>Without a licence, a blog hint is offered as an upgrade notification.</summary>
        [Fact]
        public void MarketingHintForAFreeUserOffersTheUpgrade()
        {
            // Relies on the LicenseManager singleton holding no valid licence in this process.
            Assert.False(LicenseManager.Instance.IsValidLicense);
            var hint = new Hints().GetRandomNotification();

            Assert.IsType<FreeVersionNotification>(hint);
            Assert.Equal("Read our blog", hint.Message);
        }
    }
}
