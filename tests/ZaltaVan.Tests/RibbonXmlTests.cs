/*
 * Builds ribbon XML through XmlCustomUi from a one-button creator and mostly mocked services. It
 * checks the markup for a Word document ribbon, a localized label found by control id, and an
 * empty answer for an Outlook read ribbon id. The creator nests the custom UI, ribbon, tabs, tab,
 * group and button, and the markup sends button clicks to OnButtonClicked.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using Moq;
using PuCommon.Model.Email;
using PuCommon.Model.Localization;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using Xunit;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Tests
{
    public class RibbonXmlTests
    {
        /// <summary>
        /// Holds one dictionary with a single CustomUi under a fixed id; GetControlBase returns
        /// null for any other id.
        /// </summary>
        private class Controls : CustomUiControlsBuilder
        {
            public override List<Dictionary<string, ControlBase>> Dictionaries { get; set; } =
                new List<Dictionary<string, ControlBase>> { new Dictionary<string, ControlBase> { { "Rg6AuHSK4UWjmCRbg2UlkQ", new CustomUi() } } };
            public override ControlBase GetControlBase(string controlId) => Dictionaries[0].TryGetValue(controlId, out var c) ? c : null;
        }

        /// <summary>One tab, one group (no image or tip callbacks, as the builders leave them), one button, as an add-in's creator puts them together.</summary>
        private class Creator : CustomUiCreator
        {
            public override void BuildCustomUi(CustomUi customUi)
            {
                // The group's label comes from a delegate rather than from a translation.
                var group = new RibbonGroup { Id = "GroupLibrary", GetLabel = () => "Library" };
                // The three localized strings share the key "INSERT_CHARTS", and the button is
                // bound to the free action "library.charts".
                group.AddChild(new RibbonClassicButton("BtnInsertCharts", new TranslationsLocalizedString("INSERT_CHARTS", true),
                    new TranslationsLocalizedString("INSERT_CHARTS"), new TranslationsLocalizedString("INSERT_CHARTS"), "charts.png",
                    new FreeLicenseAction("library.charts", () => { }, "")));
                var tab = new RibbonTab { Id = "TabZaltaVan" };
                tab.AddChild(group);
                var tabs = new RibbonTabs();
                tabs.AddChild(tab);
                var ribbon = new RibbonObject();
                ribbon.AddChild(tabs);
                customUi.AddChild(ribbon);
            }
        }

        [Fact]
        public void RibbonMarkupIsBuiltFromTheControlsForEachOfficeApplication()
        {
            // The Office application global is set before Initialize, with the mock reporting
            // CanSupportAutoScaleProperty as true.
            ZaltaVan.Model.Office.OfficeGlobals.Instance.PuOfficeApplication = Mock.Of<IPuOfficeApplication>(a => a.CanSupportAutoScaleProperty);
            var notifications = new Mock<INotificationManager>();
            // Errors sent to the notification manager are rethrown, so they fail the test instead
            // of being recorded.
            notifications.Setup(n => n.AddErrorNotification(It.IsAny<System.Exception>(), It.IsAny<bool>())).Callback<System.Exception, bool>((e, _) => throw e);
            var ribbon = new XmlCustomUi();
            ribbon.Initialize(new PuCustomUiControls(new Controls(), new Controls(), new Controls()), new Creator(), Mock.Of<IRibbonTabActivatable>(),
                Mock.Of<IOfficeActionManager>(), Mock.Of<IUserSettingsManagerPu>(), Mock.Of<IInstallationService>(), Mock.Of<IDownloadFilesService>(),
                Mock.Of<IVersionManager>(), notifications.Object, Mock.Of<IEmailService>(), Mock.Of<IScopedMessengerProvider>());

            // Markup is requested by ribbon id; a Word document id gets the full tree.
            var xml = ribbon.GetCustomUI("Microsoft.Word.Document");

            Assert.StartsWith("<?xml", xml);
            Assert.Matches("<tab [^>]*id=\"TabZaltaVan\"", xml);
            Assert.Matches("<button [^>]*id=\"BtnInsertCharts\"[^>]*onAction=\"OnButtonClicked\"", xml);
            // The label is resolved through the translation for "INSERT_CHARTS".
            Assert.Equal("Insert charts", ribbon.GetLabel(Mock.Of<IRibbonControl>(c => c.Id == "BtnInsertCharts")));
            // An Outlook mail-read ribbon id gets an empty string instead of markup.
            Assert.Equal(string.Empty, ribbon.GetCustomUI("Microsoft.Outlook.Mail.Read"));
        }
    }
}
