/*
 * Builds Excel's real keyboard action register and ribbon, then presses one premium button from
 * each ribbon group and checks that every press ends in an upgrade notice instead of running its
 * job. A mocked service provider hands out the real register, a recording notification sink and an
 * empty shortcut settings mock. The Office application global is set before any ribbon or action
 * object is made. Each button's bound action name is compared with its expected id before the
 * button runs, and the number of notices must then equal the number of buttons.
 */
using System;
using System.Collections.Generic;
using Moq;
using PuCommon.Model.Actions;
using PuCommon.Model.Notifications;
using Xunit;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.CustomUI.Ribbon;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.UserSettings;

namespace ZalbeVik.Tests
{
    /// <summary>A ribbon button runs the action registered under its id; with no licence, each group's premium job stops at the gate.</summary>
    public class RibbonActionsTests
    {
        /// <summary>
        /// Keeps every notification passed to AddNotification in Shown. AddErrorNotification
        /// rethrows, so an exception inside an action fails the test instead of being recorded, and
        /// the lookup methods return null.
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

        [Fact]
        public void EachGroupsPremiumButtonStopsAtTheLicenceGate()
        {
            var notifications = new RecordingNotifications();
            var register = new PuActionRegister();
            var services = new Mock<IPuServiceProvider>();
            // The shared help/settings buttons ask for hidden ids (A.G.V): those get an empty action.
            var actions = new Mock<IPuActionRegister>();
            actions.Setup(a => a.GetAction(It.IsAny<string>()))
                .Returns((string id) => register.IsRegistered(id) ? register.GetAction(id) : new FreeLicenseAction(id, () => { }, ""));
            services.Setup(s => s.GetService<IPuActionRegister>()).Returns(actions.Object);
            services.Setup(s => s.GetService<IPuActionRegister>()).Returns(register);
            services.Setup(s => s.GetService<INotificationManager>()).Returns(notifications);
            services.Setup(s => s.GetService<IShortcutSettingsRegister>()).Returns(Mock.Of<IShortcutSettingsRegister>());
            var application = new Mock<IPuOfficeApplication>();
            application.Setup(a => a.OfficeVersion).Returns(OfficeVersionType.Office2016);
            // OfficeGlobals.Instance is shared global state, so the application mock reporting the
            // Office version is in place before any ribbon or action object that can reach it is
            // created.
            OfficeGlobals.Instance.PuOfficeApplication = application.Object;

            // Registration fills the same register the provider returns, so it runs before the
            // ribbon is built and its buttons look up their actions.
            new OfficeActionKeyboardMappingExcel(null, Mock.Of<ZaltaVan.Model.CustomUI.ICustomUiControls>(), Mock.Of<ICustomUiUpdater>(), services.Object)
                .RegisterKeyboardShortcuts(register);
            var ribbon = new RibbonConstantsExcel(services.Object);

            // Keys are ribbon control ids and values are the action ids they must be bound to, one
            // button per ribbon group.
            var buttons = new Dictionary<string, string>
            {
                ["btnCopyChartDimensionsExcel"] = "chart.size.copy", ["btnTranspose"] = "cells.transpose",
                ["btnCenterAcrossSelection"] = "cells.center", ["btnCharactersAdd"] = "cells.text.add",
                ["btnAllBorders"] = "cells.border.all.add", ["btnSelectBold"] = "cells.select.bold",
                ["btnCleanFormulas"] = "formulas.clean", ["btnDeleteEmptyCells"] = "cells.delete.empty",
                ["btnUnpivotTable"] = "data.unpivot", ["btnRenameWorkbook"] = "workbook.rename",
            };
            foreach (var button in buttons)
            {
                // IsAssignableFrom fails when the control is missing or is not a button, and
                // otherwise returns it typed as RibbonButton.
                var control = Assert.IsAssignableFrom<RibbonButton>(ribbon.GetControlBase(button.Key));
                Assert.Equal(button.Value, control.PuAction.Name);
                // With no licence the premium action does not run its job; it posts one
                // FreeVersionNotification to the recording sink.
                control.ExecuteAction();
            }

            // Ten buttons must give ten notices, all of the upgrade type; an extra or missing
            // notice means a button ran its job or reached a different action.
            Assert.Equal(buttons.Count, notifications.Shown.Count);
            Assert.All(notifications.Shown, n => Assert.IsType<FreeVersionNotification>(n));
        }
    }
}
