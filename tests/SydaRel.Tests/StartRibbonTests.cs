using System.Collections.Generic;
using Moq;
using PuCommon.Model.Actions;
using SydaRel.Model.CustomUI.Ribbon;
using Xunit;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    public class StartRibbonTests
    {
        /// <summary>
        /// The PowerPoint ribbon the start builds: its buttons ask for the PowerPoint actions (break all
        /// links its own, not the insert from an Excel cell), the free
        /// version keeps the shortcuts page and not the cleaner, and a press runs the registered action.
        /// </summary>
        [Fact]
        public void PowerPointRibbonButtonsRunTheirActions()
        {
            var pressed = new List<string>();
            var actions = new Mock<IPuActionRegister>();
            actions.Setup(a => a.GetAction(It.IsAny<string>()))
                .Returns((string id) => new FreeLicenseAction(id, () => pressed.Add(id), ""));
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            services.Setup(s => s.GetService<IPuActionRegister>()).Returns(actions.Object);
            var application = new Mock<IPuOfficeApplication>();
            application.Setup(a => a.OfficeVersion).Returns(OfficeVersionType.Office2016);
            OfficeGlobals.Instance.PuOfficeApplication = application.Object;
            var ribbon = new PptRibbonControlsBuilder(services.Object, null);

            var shortcuts = Assert.IsAssignableFrom<RibbonButton>(ribbon.GetControlBase("btnPptShortcuts"));
            var cleaner = Assert.IsAssignableFrom<RibbonToggleButton>(ribbon.GetControlBase("btnCleaner"));

            Assert.Equal("help.shortcuts", shortcuts.PuAction.Name);
            Assert.Equal("cleaner.open", cleaner.PuAction.Name);
            Assert.Equal("links.break.all", Assert.IsAssignableFrom<RibbonButton>(ribbon.GetControlBase("btnBreakAllLinks")).PuAction.Name);
            Assert.True(shortcuts.IsFreeVersionCompatible);
            Assert.False(cleaner.IsFreeVersionCompatible);
            shortcuts.ExecuteAction();
            Assert.Equal(new[] { "help.shortcuts" }, pressed);
        }
    }
}
