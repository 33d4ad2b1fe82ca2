using System;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Tools;
using OfficeStandIn.Excel;
using PuCommon.Model.Notifications;
using Xunit;
using ZalbeVik.ViewModels;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.Office;

namespace ZalbeVik.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The Excel start as Office runs it: ThisAddIn is created on the host's items, initialised, and
        /// asked for its ribbon, which builds the add-in (BeginInit) on the Excel application.
        /// </summary>
        [Fact]
        public void ExcelStartBuildsTheAddInAndGivesItsRibbon()
        {
            var application = new ExcelApplication();
            application.WorkbookList.AddWorkbook("Book1.xlsx").SheetList.AddSheet("Sheet1");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));

            addIn.Initialize();

            Assert.NotNull(addIn.CreateRibbonExtensibilityObject());
        }

        /// <summary>
        /// The started add-in resolves its services for the active workbook: each workbook has its own
        /// (the messenger), found again by its name, while the shared ones stay one; an unknown workbook has none.
        /// </summary>
        [Fact]
        public void EachWorkbookHasItsOwnServicesAndSharesTheOthers()
        {
            var application = new ExcelApplication();
            var first = application.WorkbookList.AddWorkbook("A.xlsx");
            first.SheetList.AddSheet("Sheet1");
            application.WorkbookList.AddWorkbook("B.xlsx").SheetList.AddSheet("Sheet1");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));
            addIn.Initialize();
            addIn.CreateRibbonExtensibilityObject();
            var services = ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider;

            var messengerOfB = services.GetService<IMessenger>();
            var notificationsOfB = services.GetService<INotificationManager>();
            application.Active = first;

            Assert.NotSame(messengerOfB, services.GetService<IMessenger>());
            Assert.Same(services.GetService<IMessenger>(), services.GetService<IMessenger>());
            Assert.Same(messengerOfB, services.GetService<IMessenger>("B.xlsx"));
            Assert.Same(notificationsOfB, services.GetService<INotificationManager>());
            Assert.Null(services.GetService<IMessenger>("C.xlsx"));
        }

        /// <summary>
        /// Settings pressed through the ribbon (OfficeActions.OpenUserSettings) finds the services of the active
        /// workbook its window takes, and the window is made and shown (the WPF stand-in's line).
        /// </summary>
        [Fact]
        public void SettingsOpensItsWindow()
        {
            Assert.Contains("window UserSettingsView shown", OfficeHostTests.OfficeHostRun.Errors("Excel samples/book.json btnSettings"));
        }

        /// <summary>
        /// The command centre pressed through the ribbon opens; its view model, made as the press makes it
        /// (ActionsExcel.OpenCommandCenter), searched for "about" lists the free About command alone, and running
        /// it opens the about window.
        /// </summary>
        [Fact]
        public void CommandCenterOpensAndRunsTheCommandSearchedFor()
        {
            var application = new ExcelApplication();
            application.WorkbookList.AddWorkbook("Book1.xlsx").SheetList.AddSheet("Sheet1");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));
            addIn.Initialize();
            var ribbon = (XmlCustomUi)addIn.CreateRibbonExtensibilityObject();
            var app = (PuApplication)OfficeGlobals.Instance.PuOfficeApplication;

            var errors = OfficeHostTests.CommandCenterRun.PressSearchAndRun(ribbon, "Microsoft.Excel.Workbook", () => new ExcelCommandCenterViewModel(
                new PuCustomUiControls(app.RibbonConstants, app.BackstageConstants, app.ContextMenusConstants), application.CommandBars, ribbon.CustomUiUpdater, app.ServiceProvider), "about");

            Assert.Contains("window AboutYourLicenseView shown", errors);
        }

        private sealed class HostItems : IServiceProvider
        {
            private readonly object _application;

            public HostItems(object application) => _application = application;

            public object GetService(Type serviceType) => serviceType.IsInstanceOfType(_application) ? _application : null;
        }
    }
}
