/*
 * Builds the Word ribbon constants on mocked services and checks which action ids three Word
 * buttons ask for, and that pressing one of them runs only its own action. The mocked action
 * register answers any id with an action that records that id. OfficeGlobals holds an application
 * reporting Office 2016 before the ribbon is constructed.
 */
using System.Collections.Generic;
using CalreNix.Model.CustomUI.Ribbon;
using Moq;
using PuCommon.Model.Actions;
using Xunit;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Office;

namespace CalreNix.Tests
{
    public class RibbonTests
    {
        /// <summary>
        /// The Word buttons of the ribbon ask for the Word actions (send the document, its shortcuts page,
        /// the Word templates library), and a press runs the action registered under that id.
        /// </summary>
        [Fact]
        public void WordButtonsRunTheirWordActions()
        {
            var pressed = new List<string>();
            var actions = new Mock<IPuActionRegister>();
            // Every GetAction call builds a new FreeLicenseAction from the requested id. The
            // assertions read that id back as the action's Name, and running the action appends
            // the id to "pressed".
            actions.Setup(a => a.GetAction(It.IsAny<string>()))
                .Returns((string id) => new FreeLicenseAction(id, () => pressed.Add(id), ""));
            var services = new Mock<IPuServiceProvider>();
            services.Setup(s => s.GetService<IPuActionRegister>()).Returns(actions.Object);
            var application = new Mock<IPuOfficeApplication>();
            application.Setup(a => a.OfficeVersion).Returns(OfficeVersionType.Office2016);
            OfficeGlobals.Instance.PuOfficeApplication = application.Object;
            var ribbon = new RibbonConstantsWord(services.Object);

            // Fails the test unless the control is a RibbonButton, then gives the name of the
            // action that button holds.
            string ActionOf(string controlId) => Assert.IsAssignableFrom<RibbonButton>(ribbon.GetControlBase(controlId)).PuAction.Name;

            Assert.Equal("document.send", ActionOf("btnFileSendAsAttachment"));
            Assert.Equal("help.shortcuts", ActionOf("btnWordShortcuts"));
            Assert.Equal("library.templates.open", ActionOf("btnInsertWordTemplates"));

            ((RibbonButton)ribbon.GetControlBase("btnFileSendAsAttachment")).ExecuteAction();
            // Exactly one id is recorded, so building the ribbon and reading the buttons' actions
            // ran nothing. Only the pressed button's action ran.
            Assert.Equal(new[] { "document.send" }, pressed);
        }
    }
}
