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
    /// <summary>
    /// One virtual display for the class: Windows Forms under Mono keeps its first X connection.
    /// </summary>
    public sealed class VirtualDisplay : IDisposable
    {
        private readonly Process _xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });

        public VirtualDisplay() => Environment.SetEnvironmentVariable("DISPLAY", ":" + _xvfb.StandardOutput.ReadLine());

        public void Dispose() => _xvfb.Kill();
    }

    public class LegacyFormTests : IClassFixture<VirtualDisplay>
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
            OnVirtualDisplay(powerPoint, () =>
            {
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
            });
        }

        /// <summary>
        /// The legacy progress tool screen inserts a bottom progress bar on every slide, its length
        /// and percentage following the slide's place; inserting again replaces the bars.
        /// </summary>
        [Fact]
        public void The_progress_tool_form_inserts_one_progress_bar_per_slide()
        {
            var powerPoint = new PowerPointApplication();
            var deck = powerPoint.PresentationList.AddPresentation("Deck");
            deck.SlideList.AddSlide(null);
            deck.SlideList.AddSlide(null);
            OnVirtualDisplay(powerPoint, () =>
            {
                for (var i = 0; i < 2; i++)
                {
                    var form = new ProgressToolForm();
                    form.Show();
                    ((Button)form.Controls.Find("btnInsert", true).Single()).PerformClick();
                    Assert.False(form.Visible);
                }
                var bars = deck.SlideList.Items.Select(slide => slide.ShapeList.Items.Single()).ToList();
                Assert.Equal(new[] { "50%", "100%" }, bars.Select(bar => bar.TextFrame.TextRange.Text));
                Assert.Equal(new[] { deck.PageSetup.SlideWidth / 2, deck.PageSetup.SlideWidth }, bars.Select(bar => bar.Width));
                Assert.All(bars, bar => Assert.Equal(deck.PageSetup.SlideHeight - 12, bar.Top));
            });
        }

        private static void OnVirtualDisplay(PowerPointApplication powerPoint, Action test)
        {
            var office = OfficeGlobals.Instance.PuOfficeApplication;
            try
            {
                ConstantsUnitTests.UNIT_TESTING = true;
                ThisAddIn.application = powerPoint;
                OfficeGlobals.Instance.PuOfficeApplication = new ApplicationPpt(Mock.Of<IPuServiceProvider>(), Mock.Of<IDocumentStateListener>(),
                    OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint), Mock.Of<ICustomUiUpdater>(), Mock.Of<IOfficeSynchronization>());
                test();
            }
            finally
            {
                OfficeGlobals.Instance.PuOfficeApplication = office;
                ThisAddIn.application = null;
                ConstantsUnitTests.UNIT_TESTING = false;
            }
        }
    }
}
