/*
 * Supplies the host-application object for the Excel worksheet functions, which have no window of
 * their own, so size and position report zero, visibility reports true and the Office application
 * is fixed to Excel. Notification placement uses the bounds of the dialog helper singleton instead
 * of a host window. The class has no constructor, so every getter-only auto-property keeps its
 * type's default value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using ZaltaVan.Model;
using ZaltaVan.Model.Applications;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.Enums;
using PuCommon.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Views.Common;


namespace DravaBex.Model
{
    internal class ApplicationUdf : PuBaseApplication
    {
        public override double Width => 0;

        public override double Height => 0;

        public override double Top => 0;

        public override double Left => 0;

        public override bool IsVisible => true;        

        /// <summary>
        /// Never assigned, so the handle is always 0.
        /// </summary>
        public override int Hwnd { get; }

        /// <summary>
        /// Builds the point from DialogHelper.Instance bounds; a dialog at Left 100 with Width 1000
        /// gives x = 803 for TopRight, or x = 110 for BottomLeft, and y is Top plus topOffset in
        /// both cases. Any other position throws InvalidEnumArgumentException.
        /// </summary>
        public override PuPoint GetNotificationPosition(double topOffset, NotificationPosition notificationPosition = NotificationPosition.TopRight)
        {
            double x;
            switch (notificationPosition)
            {                
                case NotificationPosition.TopRight:
                    x = DialogHelper.Instance.Left + DialogHelper.Instance.Width - 297;
                    break;
                case NotificationPosition.BottomLeft:
                    x = DialogHelper.Instance.Left + 10;  
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
            var y = DialogHelper.Instance.Top + topOffset;
            return new PuPoint(x,y);
        }

        /// <summary>
        /// Only logs a warning; no settings dialog is opened.
        /// </summary>
        public override void OpenUserSettings()
        {
            LogHelper.Warning("Not implemented");
        }

        /// <summary>
        /// Left unset, so this reads false and notifications are not held back.
        /// </summary>
        public override bool ShouldDelayNotifications { get; }
        public override bool IsPowerUserUpdating { get; }
        public override ColorHelper ColorHelper { get; }
        public override ActionManager ActionManager { get; }
        /// <summary>
        /// Unlike the members around it, this returns a fixed value rather than a default.
        /// </summary>
        public override OfficeApplication OfficeApplication => OfficeApplication.Excel;

        // PuBaseApplication carries the ribbon add-ins' members too; the worksheet functions have no
        // ribbon, task panes or Office events, so these stay unset.
        public override bool CanRibbonBeEnabled { get; }
        public override bool IsInitialized { get; }
        public override CustomUiControlsBuilder RibbonConstants { get; }
        public override CustomUiControlsBuilder BackstageConstants { get; }
        public override CustomUiControlsBuilder ContextMenusConstants { get; }
        public override CustomUiCreator CustomUiCreator { get; }
        public override UserSettingsManager UserSettingsManager { get; }
        public override string Version { get; }
        protected override List<NotificationImpl> HintNotifications { get; }
        protected override List<NotificationImpl> BlogNotifications { get; }
        protected override List<NotificationImpl> LimitedNotifications { get; }
        public override ZaltaVan.Model.Interfaces.IOfficeEvents OfficeEvents { get; }
    }
}
