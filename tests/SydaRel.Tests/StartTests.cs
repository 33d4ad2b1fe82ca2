using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.Office.Tools;
using OfficeHostTests;
using OfficeStandIn.PowerPoint;
using SydaRel.ViewModels.CommandCenter;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The PowerPoint start as Office runs it: ThisAddIn is created on the host's items, initialised, and
        /// asked for its ribbon, which builds the add-in (BeginInit) on the PowerPoint application.
        /// </summary>
        [Fact]
        public void PowerPointStartBuildsTheAddInAndGivesItsRibbon()
        {
            var application = new PowerPointApplication();
            application.Active = application.PresentationList.AddPresentation("deck");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));

            addIn.Initialize();

            Assert.NotNull(addIn.CreateRibbonExtensibilityObject());
        }

        /// <summary>
        /// The ribbon XML PowerPoint reads (GetCustomUI) holds the tab's groups, and a press Office sends through it
        /// (OfficeHost under xvfb-run: the button's id, its onAction) reaches the button's action: the library pane.
        /// </summary>
        [Fact]
        public void PowerPointRibbonHoldsItsGroupsAndAPressReachesItsAction()
        {
            var application = new PowerPointApplication();
            application.Active = application.PresentationList.AddPresentation("deck");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));
            addIn.Initialize();

            var xml = XDocument.Parse(addIn.CreateRibbonExtensibilityObject().GetCustomUI("Microsoft.PowerPoint.Presentation"));
            var tab = xml.Descendants().Single(e => e.Name.LocalName == "tab" && (string)e.Attribute("id") == "zaltaVanTab");
            var groups = tab.Elements().Where(e => e.Name.LocalName == "group").Select(e => (string)e.Attribute("id")).ToList();
            var templates = tab.Descendants().Single(e => (string)e.Attribute("id") == "btnInsertTemplates");

            Assert.Equal(new[] { "groupHelp", "GroupRenewLicenseFreeVersion", "groupInsert", "groupReuse", "groupView", "groupText",
                "groupFormat", "groupFont", "groupColor", "groupAlignment", "groupOrganize", "groupSize", "groupPictures", "groupFile" }, groups);
            Assert.Equal("OnButtonClicked", (string)templates.Attribute("onAction"));
            Assert.Matches("task pane shown: .*PptMainTaskPaneUserControl(.|\n)*library shown: Templates", RunPowerPointHost("btnInsertTemplates"));
        }

        /// <summary>
        /// OfficeHost under xvfb-run presses the library toggle twice through the add-in's ribbon callbacks:
        /// the pane it shows for the presentation is hidden again, no other made.
        /// </summary>
        [Fact]
        public void LibraryToggleShowsThenHidesTheTaskPane()
        {
            var output = RunPowerPointHost("BtnShowOrHideCatalogue BtnShowOrHideCatalogue");

            Assert.Single(Regex.Matches(output, "task pane shown: .*PptMainTaskPaneUserControl"));
            Assert.Contains("task pane hidden:", output);
        }

        /// <summary>The library pane opens at its stored full width (the setting's 385), not that width added to the default.</summary>
        [Fact]
        public void LibraryPaneOpensAtItsStoredWidth()
        {
            Assert.Matches("task pane shown: \"Library[^\"]*\" \\(PptMainTaskPaneUserControl, 385 x", RunPowerPointHost("BtnShowOrHideCatalogue"));
        }

        /// <summary>The tab explorer is premium: with the licence server refusing, its press stops at the gate.</summary>
        [Fact]
        public void TabExplorerPressStopsAtTheLicenceGate()
        {
            var output = RunPowerPointHost("btnTabExplorer");

            Assert.Contains("Upgrade to premium", output);
            Assert.DoesNotContain("task pane shown", output);
        }

        /// <summary>Change case on the two text boxes the deck has selected: both, and only they, come back in upper case.</summary>
        [Fact]
        public void ChangeCaseToUpperChangesTheSelectedTextBoxes()
        {
            var deck = OfficeHostRun.Output("PowerPoint samples/deck.json btnChangeCaseUpperCase");

            Assert.Contains("\"QUARTERLY REVIEW\"", deck);
            Assert.Contains("\"SALES AND OUTLOOK\"", deck);
            Assert.Contains("\"North 120\"", deck);
        }

        /// <summary>The about-licence and settings windows are made and shown (the WPF stand-in's line).</summary>
        [Fact]
        public void HelpWindowsAreShown()
        {
            var output = RunPowerPointHost("btnAboutYourZaltaVanLicense btnSettings");

            Assert.Contains("window AboutYourLicenseView shown", output);
            Assert.Contains("window UserSettingsView shown", output);
        }

        private static string RunPowerPointHost(string presses) => OfficeHostRun.Errors("PowerPoint samples/deck.json " + presses);

        /// <summary>
        /// The command centre pressed through the ribbon opens; its view model, made as the press makes it
        /// (PptActions.OpenCommandCenter), searched for "about" lists the free About command alone, and running
        /// it opens the about window.
        /// </summary>
        [Fact]
        public void CommandCenterOpensAndRunsTheCommandSearchedFor()
        {
            var application = new PowerPointApplication();
            application.PresentationList.AddPresentation("deck").SlideList.AddSlide(null);
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));
            addIn.Initialize();
            var ribbon = (XmlCustomUi)addIn.CreateRibbonExtensibilityObject();
            var app = (PuApplication)OfficeGlobals.Instance.PuOfficeApplication;

            var errors = CommandCenterRun.PressSearchAndRun(ribbon, "Microsoft.PowerPoint.Presentation", () => new PptCommandCenterViewModel(
                new PuCustomUiControls(app.RibbonConstants, app.BackstageConstants, app.ContextMenusConstants), application.Active.CommandBars, ribbon.CustomUiUpdater, app.ServiceProvider,
                (ZaltaVan.Model.Actions.IOfficeActionManager)app.ActionManager), "about");

            Assert.Contains("window AboutYourLicenseView shown", errors);
        }

        internal sealed class HostItems : IServiceProvider
        {
            private readonly object _application;

            public HostItems(object application) => _application = application;

            public object GetService(Type serviceType) => serviceType.IsInstanceOfType(_application) ? _application : null;
        }
    }
}
