/*
 * Base class for one Office host application. It derives capability flags from the Office version,
 * which it parses once from the host's Version string and caches, and declares the builders,
 * managers, events and notification lists each host supplies. It also picks hint and limited
 * notifications at random, preferring a server-sent one on a random draw, and hands the pick to
 * NotificationManager unless the host turns hints off. The common notification list depends on
 * whether the license is valid.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using Microsoft.Office.Tools;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Office;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model
{
    public abstract partial class PuApplication
    {
        public abstract bool CanRibbonBeEnabled { get; }

        /// <summary>
        /// Cache for OfficeVersion; Default means it has not been parsed yet.
        /// </summary>
        private OfficeVersionType _officeVersion;
        public virtual bool IsProtected { get; set; }

        public bool IsInSlideShow { get; set; }

        public virtual bool IsProtectedOrInSlideShow => IsInSlideShow || IsProtected;

        /// <summary>
        /// Ribbon-era features need any version above Office2003, while one task pane per document
        /// needs Office2010 or newer.
        /// </summary>
        public virtual bool CanSupportAutoScaleProperty => OfficeVersion > OfficeVersionType.Office2003;

        /// <summary>
        /// Hosts override this with false to suppress both hint and limited notifications; it is
        /// checked after a notification has been chosen.
        /// </summary>
        protected virtual bool CanShowHintNotification => true;

        public CustomTaskPaneCollection CustomTaskPanes { get; set; }

        public ZaltaVan.Model.Interfaces.Services.IPuServiceProvider ServiceProvider { get; protected set; }

        public bool CanHaveOneTaskPanePerDocument => OfficeVersion >= OfficeVersionType.Office2010;

        public bool CanHaveBackstage => OfficeVersion > OfficeVersionType.Office2003;

        public virtual bool CanActivateRibbonTab => OfficeVersion > OfficeVersionType.Office2003;

        public abstract bool IsInitialized { get; }
        public abstract CustomUiControlsBuilder RibbonConstants { get; }
        public abstract CustomUiControlsBuilder BackstageConstants { get; }
        public abstract CustomUiControlsBuilder ContextMenusConstants { get; }
        public abstract CustomUiCreator CustomUiCreator { get; }
        public abstract ColorHelper ColorHelper { get; }

        public abstract ActionManager ActionManager { get; }
        public abstract UserSettingsManager UserSettingsManager { get; }

        public virtual OfficeVersionType OfficeVersion
        {
            get
            {
                // Under unit tests Office2013 is returned without reading Version. Otherwise the
                // major version prefix is mapped: "16.0.x" gives Office2016 and "14.0.x" gives
                // Office2010, and any prefix not listed, such as "13." or "17.", gives Office2003.
                if (ConstantsUnitTests.UNIT_TESTING)
                {
                    return OfficeVersionType.Office2013;
                }

                // Parsed only while still Default; after that the cached value is returned even if
                // Version changes.
                if (_officeVersion == OfficeVersionType.Default)
                {
                    if (Version.StartsWith("16."))
                    {
                        _officeVersion = OfficeVersionType.Office2016;
                    }
                    else if (Version.StartsWith("15."))
                    {
                        _officeVersion = OfficeVersionType.Office2013;
                    }
                    else if (Version.StartsWith("14."))
                    {
                        _officeVersion = OfficeVersionType.Office2010;
                    }
                    else if (Version.StartsWith("12."))
                    {
                        _officeVersion = OfficeVersionType.Office2007;
                    }
                    else
                    {
                        _officeVersion = OfficeVersionType.Office2003;
                    }
                }

                return _officeVersion;
            }
        }

        public abstract string Version { get; }

        protected abstract List<NotificationImpl> HintNotifications { get; }
        protected abstract List<NotificationImpl> BlogNotifications { get; }
        protected abstract List<NotificationImpl> LimitedNotifications { get; }

        public abstract ZaltaVan.Model.Interfaces.IOfficeEvents OfficeEvents { get; }

        public void CheckVersion()
        {
            // Throws unless the resolved version ranks above Default in the enum.
            if (OfficeVersion > OfficeVersionType.Default)
            {
                return;
            }
            throw new Exception("The office version you are using is not supported by Zaltavan add-in.");
        }

        /// <summary>
        /// Takes the "customUI" artifact, cast with as so that another type gives null, and lets
        /// the CustomUiCreator held in Constants fill it; this instance's own CustomUiCreator is
        /// not used here.
        /// </summary>
        public CustomUi GetMainCustomUi()
        {
            var customUi = PuArtifactsManager.GetControlBase("customUI") as CustomUi;

            Constants.Instance.CustomUiCreator.BuildCustomUi(customUi);

            return customUi;
        }

        public void LaunchHintNotification(Notification serverNotification)
        {
            NotificationImpl notification;

            // A server notification wins when Helper.IsRandomOneOf(5) holds or the debug flag
            // forces it; otherwise a random local hint is picked, and with no local hints nothing
            // is shown.
            if (serverNotification != null && (Helper.IsRandomOneOf(5) || ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF))
            {
                notification = serverNotification;
            }
            else
            {
                if (HintNotifications.Count > 0)
                {
                    // The result of Helper.GetRandom(Count) is used directly as an index, so it
                    // must fall between 0 and Count - 1.
                    var randomInt = Helper.GetRandom(HintNotifications.Count);

                    notification = HintNotifications[randomInt];
                }
                else
                {
                    return;
                }
            }

            // Checked only after the choice, so a suppressed notification is still drawn and then
            // dropped.
            if (CanShowHintNotification)
            {
                NotificationManager.AddNotification(notification);
            }
        }

        public void LaunchLimitedNotification(Notification serverNotification)
        {
            NotificationImpl notification;

            // Two separate draws: the first decides whether the server notification is used; when
            // it is not, or there is none, a second draw decides whether a local limited
            // notification appears at all, so nothing is shown unless one draw passes.
            if (serverNotification != null && (Helper.IsRandomOneOf(5) || ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF))
            {
                notification = serverNotification;
            }
            else
            {
                if (Helper.IsRandomOneOf(5) || ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF)
                {
                    if (LimitedNotifications.Count > 0)
                    {
                        var randomInt = Helper.GetRandom(LimitedNotifications.Count);

                        notification = LimitedNotifications[randomInt];
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            if (CanShowHintNotification)
            {
                NotificationManager.AddNotification(notification);
            }
        }

        protected List<NotificationImpl> GetCommonNotifications()
        {
            // Builds a new list on each call. With a valid license it holds two HintNotifications
            // that open web pages through Process.Start; otherwise it holds six
            // LimitedNotifications pointing to the offers or the website. The host's blog
            // notifications are appended in both cases.
            List<NotificationImpl> notifs;
            if (LicenseManager.Instance.IsValidLicense)
            {
                notifs = new List<NotificationImpl>
                {
                    new HintNotification("Click here to learn how to paste charts from Excel to PowerPoint with the correct size and position for your slide.", new NotificationAction(() => Process.Start("https://www.vendor.example/single-post/2017/08/21/How-to-paste-charts-from-Excel-to-PowerPoint-with-the-correct-size-and-position-for-your-slide"))),
                    new HintNotification("Infographics: how to choose the best chart type to visualize your data.", new NotificationAction(() => Process.Start("https://www.vendor.example/single-post/Infographics-how-to-choose-the-best-chart-type-to-visualize-your-data")))
                };
            }
            else
            {
                notifs = new List<NotificationImpl>
                {
                    new LimitedNotification("How much time do you waste every year in formatting? Get a full license and start saving hours every week!", new NotificationAction(Notifications.Actions.GoToOurOffers)),
                    new LimitedNotification("Create amazing presentations for your boss or client! Click here to boost your presentation skills with a full license!", new NotificationAction(Notifications.Actions.GoToWebSite)),
                    new LimitedNotification("We have specific offers for students and teachers, professionals and companies. Click here to have a look at our offers.", new NotificationAction(Notifications.Actions.GoToOurOffers)),
                    new LimitedNotification("If you spend 30 % of your working time on PowerPoint, Zaltavan will save you 3 weeks every year! Click here to check our offers.", new NotificationAction(Notifications.Actions.GoToOurOffers)),
                    new LimitedNotification("A firm with 100 PowerPoint users would save 700 K€ in working hours with Zaltavan. Click here to view our offers.", new NotificationAction(Notifications.Actions.GoToOurOffers)),
                    new LimitedNotification("This is the Lite version of Zaltavan. Click here to learn more about the 95% tools that are only in the full version.", new NotificationAction(Notifications.Actions.GoToWebSite)),
                };
            }
            notifs.AddRange(BlogNotifications);
            return notifs;
        }

        protected NotificationImpl BlogNotificationFactory(string message, NotificationAction action)
        {
            // Uses the same license check, so a blog item is a hint under a valid license and a
            // limited notification otherwise, matching the list it joins.
            if (LicenseManager.Instance.IsValidLicense)
            {
                return new HintNotification(message, action);
            }

            return new LimitedNotification(message, action);
        }
    }
}
