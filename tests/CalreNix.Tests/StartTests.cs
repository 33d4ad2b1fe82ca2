using System;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Input;
using CalreNix.ViewModels;
using Microsoft.Office.Tools;
using OfficeStandIn.Word;
using PuCommon.Model.Actions;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.Office;

namespace CalreNix.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The Word start as Office runs it: ThisAddIn is created on the host's items, initialised, and
        /// asked for its ribbon, which builds the add-in (BeginInit) on the Word application.
        /// </summary>
        [Fact]
        public void WordStartBuildsTheAddInAndGivesItsRibbon()
        {
            var application = new WordApplication();
            application.DocumentList.AddDocument("doc");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));

            addIn.Initialize();

            Assert.NotNull(addIn.CreateRibbonExtensibilityObject());
        }

        /// <summary>
        /// The File tab's group in the ribbon XML holds its items under the element names of Office's schema, which
        /// refuses the whole custom UI for an element it does not know.
        /// </summary>
        [Fact]
        public void BackstageGroupHoldsTopAndBottomItems()
        {
            var application = new WordApplication();
            application.DocumentList.AddDocument("doc");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));
            addIn.Initialize();

            var xml = XDocument.Parse(((XmlCustomUi)addIn.CreateRibbonExtensibilityObject()).GetCustomUI("Microsoft.Word.Document"));

            var group = xml.Descendants().Single(e => (string)e.Attribute("id") == "group2Custom");
            Assert.Equal(new[] { "topItems", "bottomItems" }, group.Elements().Select(e => e.Name.LocalName));
        }

        /// <summary>
        /// Settings pressed through the ribbon (OfficeActions.OpenUserSettings) finds the services of the active
        /// document its window takes, and the window is made and shown (the WPF stand-in's line).
        /// </summary>
        [Fact]
        public void SettingsOpensItsWindow()
        {
            Assert.Contains("window UserSettingsView shown", OfficeHostTests.OfficeHostRun.Errors("Word samples/doc.json btnSettings"));
        }

        /// <summary>
        /// The command centre pressed through the ribbon opens; its view model, made as the press makes it
        /// (ActionsWord.OpenCommandCenter), searched for "about" lists the free About command alone, and running
        /// it opens the about window.
        /// </summary>
        [Fact]
        public void CommandCenterOpensAndRunsTheCommandSearchedFor()
        {
            var application = new WordApplication();
            application.DocumentList.AddDocument("doc");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));
            addIn.Initialize();
            var ribbon = (XmlCustomUi)addIn.CreateRibbonExtensibilityObject();
            var app = (PuApplication)OfficeGlobals.Instance.PuOfficeApplication;

            var errors = OfficeHostTests.CommandCenterRun.PressSearchAndRun(ribbon, "Microsoft.Word.Document", () => new WordCommandCenterViewModel(
                new PuCustomUiControls(app.RibbonConstants, app.BackstageConstants, app.ContextMenusConstants), application.CommandBars, ribbon.CustomUiUpdater, app.ServiceProvider), "about");

            Assert.Contains("window AboutYourLicenseView shown", errors);
        }

        /// <summary>
        /// Word's built-in Bold has its English default key (Ctrl+B, left to Word); a key the user gives it instead,
        /// pressed in Word, runs it through the active document's command bars (WordMsoAction), where Word records it.
        /// </summary>
        [Fact]
        public void KeyGivenToABuiltInCommandRunsIt()
        {
            var application = new WordApplication();
            application.DocumentList.AddDocument("doc");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));
            addIn.Initialize();
            addIn.CreateRibbonExtensibilityObject();
            addIn.OnStartup();
            var bold = ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider.GetService<IPuActionRegister>().GetAction("Bold");
            Assert.Equal("Ctrl+B", bold.GetKeyboardShortcut());

            bold.ModifyKeyboardShortcut(new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.B)));

            Assert.True(KeyboardHooking.OnKeyDown(ModifierKeys.Control | ModifierKeys.Shift, Key.B));
            Assert.Equal(new[] { "Bold" }, application.CommandBarsObject.Executed);
        }

        private sealed class HostItems : IServiceProvider
        {
            private readonly object _application;

            public HostItems(object application) => _application = application;

            public object GetService(Type serviceType) => serviceType.IsInstanceOfType(_application) ? _application : null;
        }
    }
}
