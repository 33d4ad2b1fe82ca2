/*
 * Builds an OfficeActionManagerExcel from the session's services and a ribbon-control lookup, then
 * presses buttons by control id as the ribbon would. Date buttons format the selection and follow
 * the current culture's date separator. The calendar toggle writes to the user's stored settings,
 * so the test saves the setting first and restores it at the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Moq;
using PuCommon.Model.Actions;
using PuCommon.Model.Notifications;
using Xunit;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.CustomUI.Ribbon;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.UserSettings;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>
    /// Presses of the Format group's date buttons as the ribbon makes them (onAction OnButtonClicked,
    /// by control id, through the add-in's action manager); without a licence the group is hidden. The
    /// Preferences group's calendar toggle, kept in the user's settings.
    /// </summary>
    public class PressTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        /// <summary>
        /// Shared with the manager, and used to read and later restore the stored calendar setting.
        /// </summary>
        private readonly UserSettingsManagerExcel Settings = new UserSettingsManagerExcel();

        /// <summary>
        /// Returned by the action provider for every id.
        /// </summary>
        private static readonly IPuAction NoAction = new FreeLicenseAction("", () => { }, "");

        /// <summary>
        /// Registers each service the manager resolves. Controls are looked up through
        /// RibbonConstantsExcel, so only ids known there resolve.
        /// </summary>
        private OfficeActionManagerExcel Manager()
        {
            var services = _excel.Services;
            services[typeof(IPuActionRegister)] = new PuActionRegister();
            services[typeof(IPuActionProvider)] = Mock.Of<IPuActionProvider>(a => a.GetAction(It.IsAny<string>()) == NoAction);
            services[typeof(INotificationManager)] = Mock.Of<INotificationManager>();
            services[typeof(IShortcutSettingsRegister)] = Mock.Of<IShortcutSettingsRegister>();
            services[typeof(IPuOfficeApplication)] = OfficeGlobals.Instance.PuOfficeApplication;
            services[typeof(IUserSettingsManagerExcel)] = Settings;
            var ribbon = new RibbonConstantsExcel(services);
            var controls = new Mock<ICustomUiControls>();
            controls.Setup(c => c.GetCustomUiControl(It.IsAny<string>())).Returns((string id) => ribbon.GetControlBase(id));
            return new OfficeActionManagerExcel(services, Mock.Of<IFileTemplatesManager>(), controls.Object, Mock.Of<ICustomUiUpdater>());
        }

        [Fact]
        public void DateButtonsFormatTheSelectionWithTheCulturesDateSeparator()
        {
            var manager = Manager();
            _excel.Select("A1:A2");
            var saved = CultureInfo.CurrentCulture;
            // de-DE separates dates with a dot.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                manager.OnButtonClick("btnFormatDateAsDdMmYyyy");
                Assert.Equal("dd.mm.yyyy", ((XL.Range)_excel["A2"]).NumberFormat);
                manager.OnButtonClick("btnFormatDateAsLongDate");
                // The long date keeps its commas under de-DE as well.
                Assert.Equal("dddd, mmmm dd, yyyy", ((XL.Range)_excel["A2"]).NumberFormat);
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }

            // Without a licence the Format group is hidden while Help stays visible, even though
            // the presses above formatted the cells.
            Assert.False(manager.GetVisible("groupFormat"));
            Assert.True(manager.GetVisible("groupHelp"));
        }

        [Fact]
        public void TheCalendarToggleStoresTheUsersChoiceButNotWhileTheWorkbookIsProtected()
        {
            var manager = Manager();
            // Kept because the choice is stored beyond this test.
            var before = Settings.IsCalendarActive;
            manager.OnToggleButtonClicked("btnCalendarOnOff", true);
            // A new settings manager reads the stored value, so the choice was saved, not just
            // held in memory.
            Assert.True(new UserSettingsManagerExcel().IsCalendarActive);

            OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            manager.OnToggleButtonClicked("btnCalendarOnOff", false);
            // While the workbook is protected, turning the toggle off leaves the stored value on.
            Assert.True(new UserSettingsManagerExcel().IsCalendarActive);

            OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
            manager.OnToggleButtonClicked("btnCalendarOnOff", false);
            Assert.False(new UserSettingsManagerExcel().IsCalendarActive);
            Settings.IsCalendarActive = before;
        }
    }
}
