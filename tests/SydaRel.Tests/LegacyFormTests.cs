using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Moq;
using OfficeStandIn.PowerPoint;
using SydaRel.Model.COM;
using SydaRel.Views;
using Xunit;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    public class LegacyFormTests
    {
        /// <summary>
        /// The legacy remove-multiple-blanks screen opens (Windows Forms, on a virtual display) with
        /// its slide range spanning the deck; its Remove button collapses the runs of blanks of the
        /// chosen slides only, then closes the screen.
        /// </summary>
        [Fact]
        public void The_remove_multiple_blanks_form_opens_and_collapses_the_blanks_of_the_chosen_slides()
        {
            var powerPoint = new PowerPointApplication();
            var deck = powerPoint.PresentationList.AddPresentation("Deck");
            var first = deck.SlideList.AddSlide(null).ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 300, 50);
            first.TextFrame.TextRange.Text = "Sales  grew     fast.";
            var second = deck.SlideList.AddSlide(null).ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 300, 50);
            second.TextFrame.TextRange.Text = "Costs  fell.";
            var office = OfficeGlobals.Instance.PuOfficeApplication;
            var xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
                ConstantsUnitTests.UNIT_TESTING = true;
                ThisAddIn.application = powerPoint;
                OfficeGlobals.Instance.PuOfficeApplication = new ApplicationPpt(Mock.Of<IPuServiceProvider>(), Mock.Of<IDocumentStateListener>(),
                    OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint), Mock.Of<ICustomUiUpdater>(), Mock.Of<IOfficeSynchronization>());

                var form = new RemoveMultipleBlanksForm();
                form.Show();
                Assert.True(form.Visible);
                var to = (NumericUpDown)form.Controls.Find("numUpDownToSlide", true).Single();
                Assert.Equal(2, to.Value);

                to.Value = 1;
                ((Button)form.Controls.Find("btnRemove", true).Single()).PerformClick();

                Assert.Equal("Sales grew fast.", first.TextFrame.TextRange.Text);
                Assert.Equal("Costs  fell.", second.TextFrame.TextRange.Text);
                Assert.False(form.Visible);
            }
            finally
            {
                OfficeGlobals.Instance.PuOfficeApplication = office;
                ThisAddIn.application = null;
                ConstantsUnitTests.UNIT_TESTING = false;
                xvfb.Kill();
            }
        }
    }
}
