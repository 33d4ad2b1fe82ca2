using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Views.Common;
using SydaRel.Model.COM;
using SydaRel.Views;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    /// <summary>
    /// One virtual display for the whole test run, closed when the run ends: Windows Forms under Mono keeps
    /// its first X connection, so a display closed after one class would break any later Windows Forms use.
    /// </summary>
    public sealed class VirtualDisplay
    {
        private static readonly Process Xvfb = Start();

        private static Process Start()
        {
            var xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
            Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => xvfb.Kill();
            return xvfb;
        }

        public VirtualDisplay() => GC.KeepAlive(Xvfb);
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

        /// <summary>
        /// The legacy sticky-notes screen opens on the add-in's colour helper and hides every
        /// tagged note of the deck, leaving other shapes shown.
        /// </summary>
        [Fact]
        public void The_sticky_notes_form_hides_the_notes_of_every_slide()
        {
            var powerPoint = new PowerPointApplication();
            var deck = powerPoint.PresentationList.AddPresentation("Deck");
            var note = deck.SlideList.AddSlide(null).ShapeList.AddShape(MsoAutoShapeType.msoShapeFoldedCorner, 0, 0, 210, 100);
            note.Tags.Add("POWER_USER_STICKY_NOTES", "POWER_USER_STICKY_NOTES");
            var other = deck.SlideList.AddSlide(null).ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 0, 10, 10);
            OnVirtualDisplay(powerPoint, () =>
            {
                var form = new StickyNotes();
                form.Show();
                ((RadioButton)form.Controls.Find("radbtnHideAll", true).Single()).Checked = true;
                ((Button)form.Controls.Find("btnInsert", true).Single()).PerformClick();
                Assert.Equal(MsoTriState.msoFalse, note.Visible);
                Assert.Equal(MsoTriState.msoTrue, other.Visible);
            });
        }

        /// <summary>
        /// The diagrams, Gantt, pipette and chart editor screens open on the deck along the paths the
        /// add-in opens them (each modal through the dialog helper; closed once shown).
        /// </summary>
        [Fact]
        public void The_diagram_gantt_pipette_and_chart_editor_screens_open()
        {
            var powerPoint = new PowerPointApplication();
            powerPoint.PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            var colors = new Mock<IOfficeColorManager>();
            colors.SetupGet(c => c.CurrentColor).Returns(new PuColor("#0070C0"));
            var opened = new List<string>();
            EventHandler close = (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(form => { opened.Add(form.GetType().Name); form.Close(); });
            OnVirtualDisplay(powerPoint, () =>
            {
                Application.Idle += close;
                try
                {
                    DialogHelper.Instance.ShowForm(new DiagramsForm()); // as ActionsPpt.InsertDiagrams (out of the build yet)
                    Model.SlideManager.CreateGanttDiagram();
                    Model.SlideManager.PipetteApplyFormat();
                    new PresentationHelper(Mock.Of<IPptApplicationProvider>(), Mock.Of<ISlideHelper>(), Mock.Of<ILogService<PresentationHelper>>())
                        .CreateChartEditor(colors.Object, Mock.Of<IOfficeColorProvider>(), Mock.Of<INotificationManager>());
                }
                finally
                {
                    Application.Idle -= close;
                }
            });
            Assert.Equal(new[] { "DiagramsForm", "GanttDiagramForm", "PipetteApplyFormatForm", "ChartEditor" }, opened);
        }

        /// <summary>
        /// The legacy Gantt screen follows a start date moved back by days, a weekly range of two
        /// years (shown as 2 years) and a yearly count raised to its maximum of 20.
        /// </summary>
        [Fact]
        public void The_gantt_form_follows_a_start_moved_back_a_long_weekly_range_and_twenty_years()
        {
            var powerPoint = new PowerPointApplication();
            powerPoint.PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            OnVirtualDisplay(powerPoint, () =>
            {
                var form = new GanttDiagramForm();
                form.Show();
                var start = (DateTimePicker)form.Controls.Find("dateTimePickerStart", true).Single();
                var end = (DateTimePicker)form.Controls.Find("dateTimePickerEnd", true).Single();
                var count = (NumericUpDown)form.Controls.Find("numPeriodCount", true).Single();
                var yearly = (RadioButton)form.Controls.Find("radbtnYearly", true).Single();

                start.Value = start.Value.AddDays(-3);
                Assert.Equal(start.Value.AddDays(1), end.Value);

                ((RadioButton)form.Controls.Find("radbtnWeekly", true).Single()).Checked = true;
                end.Value = start.Value.AddYears(2);
                Assert.True(yearly.Checked);
                Assert.Equal(2, count.Value);

                count.Value = 20;
                Assert.Equal(start.Value.AddYears(20), end.Value);
                form.Close();
            });
        }

        private static void OnVirtualDisplay(PowerPointApplication powerPoint, Action test)
        {
            var office = OfficeGlobals.Instance.PuOfficeApplication;
            var application = Constants.Instance.Application;
            try
            {
                ConstantsUnitTests.UNIT_TESTING = true;
                ThisAddIn.application = powerPoint;
                OfficeGlobals.Instance.PuOfficeApplication = new ApplicationPpt(Mock.Of<IPuServiceProvider>(), Mock.Of<IDocumentStateListener>(),
                    OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint), Mock.Of<ICustomUiUpdater>(), Mock.Of<IOfficeSynchronization>());
                Constants.Instance.Application = (PuApplication)OfficeGlobals.Instance.PuOfficeApplication;
                test();
            }
            finally
            {
                OfficeGlobals.Instance.PuOfficeApplication = office;
                Constants.Instance.Application = application;
                ThisAddIn.application = null;
                ConstantsUnitTests.UNIT_TESTING = false;
            }
        }
    }
}
