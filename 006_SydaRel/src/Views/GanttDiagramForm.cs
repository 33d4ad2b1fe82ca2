/*
 * Collects a period unit (day, week, month or year), a task count, a period count and a start and
 * end date, then draws a Gantt grid on the active PowerPoint slide. The end-date picker, the
 * period-count box and the unit radio buttons update each other through their change handlers. A
 * new range is converted to a count in the checked unit, and a new count or unit moves the end
 * date to the start plus that many units. When a count reaches _maxPeriods, a coarser unit is
 * checked and the count is recomputed. Insert, by button or Return key, builds header cells, grid
 * lines, task bars and phase labels from the controls' values, groups them and closes the form.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using ZaltaVan.Model.Enums;

using SydaRel.Model;
using SydaRel.Model.Helpers.Extensions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.COM.Extensions;

namespace SydaRel.Views
{
    public class GanttDiagramForm : Form
    {
        /// <summary>
        /// Guards the end-date and period-count handlers so that one writing to the other's control
        /// does not start the reverse update. Each of those handlers sets it back to false when it
        /// finishes, whichever branch ran.
        /// </summary>
        private bool _isSyncing = false;
        /// <summary>
        /// Upper bound on the period count in every unit. It is numPeriodCount's Maximum, the
        /// number of years the end picker may lie past the start, and the count at which
        /// ChangePeriod switches to a coarser unit.
        /// </summary>
        private int _maxPeriods = 20;

        #region Components
        private IContainer components;
        private Label lblPeriod;
        private Label lblNumberOfTasks;
        private Label lblStart;
        private Label lblEnd;
        private DateTimePicker dateTimePickerStart;
        private DateTimePicker dateTimePickerEnd;
        private RadioButton radbtnDaily;
        private RadioButton radbtnWeekly;
        private RadioButton radbtnMonthly;
        private RadioButton radbtnYearly;
        private NumericUpDown numNumberOfTasks;
        private NumericUpDown numPeriodCount;
        private Label lblPeridodCount;
        private Button btnInsert;
        private Button btnCancel;
        #endregion

        public GanttDiagramForm()
        {
            InitializeComponent();

            // Setting the start raises dateTimePickerStart_ValueChanged when the value changes,
            // which bounds the end picker and recounts periods. Setting the count to 8 afterwards
            // raises numPeriodCount_ValueChanged; with Daily checked in the designer, that moves
            // the end date to eight days after the start.
            dateTimePickerStart.Value = DateTime.Now;
            numPeriodCount.Maximum = _maxPeriods;
            numPeriodCount.Value = 8;
        }

        private void GanttDiagramForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Return pressed in any control of the form reaches this handler
            // and inserts the diagram.
            if (e.KeyCode == Keys.Return)
            {
                this.btnInsert_Click(sender, e);
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // The diagram is drawn from the controls' current values before the form closes;
            // Cancel closes without drawing.
            this.CreateGanttDiagram();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            // The end date is reset to one day after the start and kept within _maxPeriods
            // years of it.
            dateTimePickerEnd.MinDate = dateTimePickerStart.Value;
            // Assigning the end date can raise dateTimePickerEnd_ValueChanged, so the count may be
            // recomputed there as well as by the call below.
            dateTimePickerEnd.Value = dateTimePickerStart.Value.AddDays(1);
            dateTimePickerEnd.MaxDate = dateTimePickerStart.Value.AddYears(_maxPeriods);
            this.UpdatePeriods();
        }

        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            // The flag breaks the loop between this handler and numPeriodCount_ValueChanged.
            // UpdatePeriods sets numPeriodCount.Value, and that handler returns early while
            // _isSyncing is true, so it does not move the end date again.
            if (!_isSyncing)
            {
                _isSyncing = true;
                this.UpdatePeriods();
            }
            _isSyncing = false;
        }

        private void numPeriodCount_ValueChanged(object sender, EventArgs e)
        {
            // A new count moves the end date to match it, unless the change came from
            // UpdatePeriods running under the flag.
            if (!_isSyncing)
            {
                _isSyncing = true;
                UpdateEndDate();
            }
            _isSyncing = false;
        }

        private void radbtnDaily_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the button being unchecked, so each unit handler acts
            // only for the one that became checked. The count is first recomputed in the new unit
            // from the current range, then the end date is snapped to the start plus that many
            // whole units. For example, a 10-day range switched to Weekly gives ceil(10 / 7) = 2
            // and an end date 14 days after the start.
            if (radbtnDaily.Checked)
            {
                this.UpdatePeriods();
                this.UpdateEndDate();
            }
        }

        private void radbtnWeekly_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnWeekly.Checked)
            {
                this.UpdatePeriods();
                this.UpdateEndDate();
            }
        }

        private void radbtnMonthly_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnMonthly.Checked)
            {
                this.UpdatePeriods();
                this.UpdateEndDate();
            }
        }

        private void radbtnYearly_CheckedChanged(object sender, EventArgs e)
        {
            // Yearly is the coarsest unit, so a range counting _maxPeriods years ends in the
            // notification branch of GetNextPeriodCount.
            if (radbtnYearly.Checked)
            {
                this.UpdatePeriods();
                this.UpdateEndDate();
            }
        }

        /// <summary>
        /// Moves the end date to the start plus the count in the checked unit; with no unit checked
        /// the end date is left as it is. AddMonths and AddYears clamp to the last valid day, so a
        /// start on the 31st plus one month lands on the last day of a shorter month.
        /// </summary>
        private void UpdateEndDate()
        {
            if (radbtnDaily.Checked)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value.AddDays((int)numPeriodCount.Value);
            }
            else if (radbtnWeekly.Checked)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value.AddDays((int)numPeriodCount.Value * 7);
            }
            else if (radbtnMonthly.Checked)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value.AddMonths((int)numPeriodCount.Value);
            }
            else if (radbtnYearly.Checked)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value.AddYears((int)numPeriodCount.Value);
            }
        }

        /// <summary>
        /// Called by ChangePeriod when the count in the checked unit reaches _maxPeriods. It checks
        /// a coarser unit, and that button's CheckedChanged handler recomputes numPeriodCount and
        /// the end date in the new unit before this method returns the box's new value. Days go to
        /// weeks, or to months if the week count is also at the limit. Weeks go to months, or to
        /// years if the month count is at the limit. Months always go to years.
        /// </summary>
        private int GetNextPeriodCount()
        {
            int numberOfPeriods = 1;

            if (radbtnDaily.Checked)
            {
                // From Daily, a 30-day range gives ceil(30 / 7) = 5 weeks, which is below 20.
                // Weekly is checked, and the count ends at 5 with the end date 35 days after the
                // start.
                numberOfPeriods = this.GetWeekendsToAdd();

                // Change "Days" to "Weeks"
                if (numberOfPeriods < _maxPeriods)
                {
                    radbtnWeekly.Checked = true;
                }

                // Change "Days" to "Months"
                else
                {
                    radbtnMonthly.Checked = true;
                }

                return (int)numPeriodCount.Value;
            }
            else if (radbtnWeekly.Checked)
            {
                numberOfPeriods = this.GetMonthsToAdd();

                // Change "Weeks" to "Months"
                if (numberOfPeriods < _maxPeriods)
                {
                    radbtnMonthly.Checked = true;
                    return (int)numPeriodCount.Value;
                }

                // Change "Weeks" to "Years"
                radbtnYearly.Checked = true;
                return (int)numPeriodCount.Value;
            }
            else if (radbtnMonthly.Checked)
            {
                // Change "Months" to "Years"; the yearly pass notifies when the years reach
                // _maxPeriods.
                radbtnYearly.Checked = true;
                return (int)numPeriodCount.Value;
            }
            else if (radbtnYearly.Checked)
            {
                // With years already checked there is no coarser unit. After the error
                // notification the method returns the initial 1, so the count becomes one year.
                NotificationManager.AddNotification(new Notification("You can't create a Gantt diagram with more than " + _maxPeriods + " periods of 1 year", "Gantt diagram", NotificationType.Error));
            }

            return numberOfPeriods;
        }

        /// <summary>
        /// Recomputes numPeriodCount from the current start-to-end range in the checked unit. The
        /// raw count passes through ChangePeriod, so zero becomes 1 and a count at the limit
        /// triggers a unit change. Daily uses TimeSpan.Days, which drops any partial day.
        /// </summary>
        private void UpdatePeriods()
        {
            int periodCount = 1;

            if (radbtnDaily.Checked)
            {
                periodCount = ChangePeriod((dateTimePickerEnd.Value - dateTimePickerStart.Value).Days);
            }
            else if (radbtnWeekly.Checked)
            {
                periodCount = ChangePeriod(this.GetWeekendsToAdd());
            }
            else if (radbtnMonthly.Checked)
            {
                periodCount = ChangePeriod(this.GetMonthsToAdd());
            }
            else if (radbtnYearly.Checked)
            {
                periodCount = ChangePeriod(this.GetYearsToAdd());
            }

            // Writing the count raises numPeriodCount_ValueChanged when the value changes, and
            // while _isSyncing is false that handler moves the end date to match.
            numPeriodCount.Value = periodCount;
        }

        /// <summary>
        /// Whole weeks in the range, rounding any partial week up; for example, 15 days gives
        /// ceil(15 / 7) = 3.
        /// </summary>
        private int GetWeekendsToAdd()
        {
            return System.Convert.ToInt32(Math.Ceiling(System.Convert.ToDouble((dateTimePickerEnd.Value - dateTimePickerStart.Value).Days) / System.Convert.ToDouble(7)));
        }

        /// <summary>
        /// Adds twelve per year of difference to the month difference, plus one more when the end's
        /// day of month is past the start's, so a partial month counts as whole. From the 15th to
        /// the 20th two months later gives 2 + 1 = 3, and to the 10th gives 2. Across a year
        /// boundary the negative month difference is offset: month 11 to month 2 of the next year
        /// gives -9 + 12 = 3 before the day check.
        /// </summary>
        private int GetMonthsToAdd()
        {
            var months = dateTimePickerEnd.Value.Month - dateTimePickerStart.Value.Month;

            if (dateTimePickerEnd.Value.Day > dateTimePickerStart.Value.Day)
            {
                months += 1;
            }

            months += 12 * (dateTimePickerEnd.Value.Year - dateTimePickerStart.Value.Year);

            return months;
        }

        /// <summary>
        /// Year difference, plus one when the end falls later in its year than the start does (a
        /// later month, or the same month and a later day), so a partial year counts as whole. From
        /// the 10th of month 3 to the 5th of month 5 three years on gives 3 + 1 = 4; to the 10th of
        /// month 3 it gives exactly 3.
        /// </summary>
        private int GetYearsToAdd()
        {
            int years = dateTimePickerEnd.Value.Year - dateTimePickerStart.Value.Year;

            if (dateTimePickerEnd.Value.Month >= dateTimePickerStart.Value.Month)
            {
                if (dateTimePickerEnd.Value.Month == dateTimePickerStart.Value.Month)
                {
                    if (dateTimePickerEnd.Value.Day > dateTimePickerStart.Value.Day)
                    {
                        years += 1;
                    }
                }
                else
                {
                    years += 1;
                }
            }

            return years;
        }

        /// <summary>
        /// Maps a raw count to the value written to numPeriodCount. Zero, as for an end on the
        /// start day, becomes 1, so the diagram always has a column. A count at or above
        /// _maxPeriods is replaced by the result of switching units, and anything else passes
        /// through. The end picker's MinDate, set to the start, keeps counts from going below zero.
        /// </summary>
        private int ChangePeriod(int periods)
        {
            if (periods == 0)
            {
                return 1;
            }
            else if (periods >= _maxPeriods)
            {
                return GetNextPeriodCount();
            }
            else
            {
                return periods;
            }
        }

        /// <summary>
        /// Draws the grid on the slide at SlideManager.ActiveSlideIndex, in points. It creates a
        /// row of grey header cells with a 1-point gap between them, vertical lines at the column
        /// edges, and one horizontal line, coloured bar and "Phase n" label per task. Each shape is
        /// selected as it is created so the final Group turns them into one shape.
        /// </summary>
        private void CreateGanttDiagram()
        {
            LogHelper.Information("Inserting a Gantt diagram");

            // Clearing the selection first keeps shapes the user had selected out of the group
            // formed at the end.
            ThisAddIn.application.ActiveWindow.Selection.Unselect();

            // Both boxes have a designer minimum of 1. This keeps the divisions below finite and
            // periodShapes non-empty for the [0] and Count - 1 lookups.
            int numberOfTasks = (int)numNumberOfTasks.Value;
            int numberOfPeriods = (int)numPeriodCount.Value;

            // leftStart is the margin on each side, slidesPeriodDiv the width of the phase-label
            // column, and periodHeight the height of the header row, which sits at top 150.
            float leftStart = 30;
            float slidesPeriodDiv = 120;
            float periodHeight = 40;
            var slideWidth = ThisAddIn.application.ActivePresentation.PageSetup.SlideWidth;
            // Width left after both margins and the label column, less one point per column for
            // the gaps, shared evenly. On a 960-point slide with 8 periods, (960 - 180 - 8) / 8 =
            // 96.5 points per column, each starting periodWidth + 1 after the previous one.
            float periodWidth = (slideWidth - (leftStart * 2 + slidesPeriodDiv) - numberOfPeriods) / numberOfPeriods;
            // The grid spans tasksHeight from the header top, and rows share what is left below
            // the header. A 540-point slide with 8 tasks gives (340 - 40) / 8 = 37.5 points per
            // row, and the bottom line lands at 150 + 340 = 490, where the vertical lines end.
            float tasksHeight = ThisAddIn.application.ActivePresentation.PageSetup.SlideHeight - 200;
            float taskHeight = (tasksHeight - periodHeight) / numberOfTasks;
            
            var periodShapes = new List<Shape>();
            var taskShapes = new List<Shape>();
            var linePeriodShapes = new List<Shape>();
            var boxTaskShapes = new List<Shape>();
            var boxPeriodShapes = new List<Shape>();

            // Create periods/columns
            for (int i = 1; i <= numberOfPeriods; i++)
            {
                // Column i (1-based) starts at 150 + (i - 1) * (periodWidth + 1), right of the
                // label column. Each column also gets a vertical line at its left edge from the
                // header bottom to the grid bottom.
                Shape periodShape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, leftStart + slidesPeriodDiv + ((i - 1) * (periodWidth + 1)), 150, periodWidth, periodHeight);
                periodShape.CleanAfterInsert();
                periodShape.Fill.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb();
                periodShape.Line.Visible = MsoTriState.msoFalse;
                periodShape.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                periodShape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                // The label comes from GetPeriodName with the zero-based column index.
                periodShape.TextFrame.TextRange.Text = GetPeriodName(i - 1, i - 1 == numberOfPeriods);
                periodShape.TextFrame.TextRange.Font.Size = 12;
                periodShape.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                periodShape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
                periodShape.Fill.Solid();
                periodShape.TextFrame2.MarginLeft = 0;
                periodShape.TextFrame2.MarginRight = 0;

                periodShape.Select(false);
                periodShapes.Add(periodShape);
                              
                // Create period line
                Shape lineShape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddLine(periodShape.Left, periodShape.Top + periodHeight, periodShape.Left, periodShape.Top + tasksHeight);
                lineShape.Line.Weight = 1;
                lineShape.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb();
                lineShape.SetLineStraight();

                lineShape.Select(false);
                linePeriodShapes.Add(lineShape);
            }

            // Create first line of diagram
            Shape firstLineShape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddLine(leftStart, periodShapes[0].Top + periodHeight, leftStart, periodShapes[0].Top + tasksHeight);
            // This vertical line closes the grid at the label column's left edge, and the next one
            // closes it at the last column's right edge.
            firstLineShape.Line.Weight = 1;
            firstLineShape.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb();
            firstLineShape.SetLineStraight();

            firstLineShape.Select(false);

            // Create last line of periods/columns
            Shape lastLineShape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddLine(periodShapes[periodShapes.Count - 1].Left + periodWidth, periodShapes[0].Top + periodHeight, periodShapes[periodShapes.Count - 1].Left + periodWidth, periodShapes[0].Top + tasksHeight);
            lastLineShape.Line.Weight = 1;
            lastLineShape.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb();
            lastLineShape.SetLineStraight();

            lastLineShape.Select(false);

            // Create tasks/lines
            for (int i = 1; i <= numberOfTasks; i++)
            {
                // Horizontal line at the top of task row i, running from the left margin to one
                // point past the last column's right edge.
                Shape lineShape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddLine(leftStart, periodShapes[0].Top + periodHeight + (taskHeight * (i - 1)), leftStart + slidesPeriodDiv + (numberOfPeriods * (periodWidth + 1)), periodShapes[0].Top + periodHeight + (taskHeight * (i - 1)));
                lineShape.Line.Weight = 1;
                lineShape.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb();
                lineShape.SetLineStraight();

                lineShape.Select(false);
                taskShapes.Add(lineShape);

                // Create task cases
                float left;
                // Bars step one column to the right per task, so task i sits in column i - 1. Once
                // i reaches numberOfPeriods the test is true, and that bar and every later one go
                // in the last column. With 8 periods and 10 tasks, tasks 8, 9 and 10 share column
                // 8.
                if (((leftStart + slidesPeriodDiv + (periodWidth + 1) * i)) > periodShapes[(numberOfPeriods - 1)].Left)
                {
                    left = periodShapes[(numberOfPeriods - 1)].Left; // Put the end task at the end of the diagram
                }
                else
                {
                    left = leftStart + slidesPeriodDiv + (periodWidth + 1) * (i - 1);
                }

                // The bar is one gap wider than a column and fills the middle 80 percent of the
                // row height, inset by 10 percent at the top.
                Shape taskShape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, left, lineShape.Top + (0.1f * taskHeight), periodWidth + 1, 0.8f * taskHeight);
                taskShape.CleanAfterInsert();
                taskShape.Line.Visible = MsoTriState.msoFalse;
                // The bar colour is the shared ColorHelper's current colour at the moment of
                // insertion.
                taskShape.Fill.ForeColor.RGB = ZaltaVan.Model.Helpers.ColorHelper.GetColor(ZaltaVan.Model.Helpers.Constants.Instance.ColorHelper.CurrentColor.Color);
                taskShape.Fill.Solid();

                boxTaskShapes.Add(taskShape);
                taskShape.Select(false);

                // Create task name
                Shape rectangleTaskNameShape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, leftStart, periodShapes[0].Top + periodHeight + taskHeight * (i - 1), slidesPeriodDiv, taskHeight);
                // The label cell covers the label column for the full row height with no fill or
                // outline, so only its bold text shows.
                rectangleTaskNameShape.CleanAfterInsert();
                rectangleTaskNameShape.Fill.Visible = MsoTriState.msoFalse;
                rectangleTaskNameShape.Line.Visible = MsoTriState.msoFalse;
                rectangleTaskNameShape.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                rectangleTaskNameShape.TextFrame.TextRange.Font.Size = 14;
                rectangleTaskNameShape.TextFrame.TextRange.Font.Bold = MsoTriState.msoTrue;
                rectangleTaskNameShape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                rectangleTaskNameShape.TextFrame.TextRange.Text = "Phase " + i;
                rectangleTaskNameShape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;

                rectangleTaskNameShape.Select(false);
                boxPeriodShapes.Add(rectangleTaskNameShape);
            }

            // Create last line of diagram
            Shape lastLine1Shape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddLine(leftStart, periodShapes[0].Top + periodHeight + (taskHeight * numberOfTasks), leftStart + slidesPeriodDiv + (numberOfPeriods * (periodWidth + 1)), periodShapes[0].Top + periodHeight + (taskHeight * numberOfTasks));
            lastLine1Shape.Line.Weight = 1;
            lastLine1Shape.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb();
            lastLine1Shape.SetLineStraight();

            lastLine1Shape.Select(false);

            // Group acts on the window's selection, so it depends on every shape above having been
            // selected; any shape left unselected would stay outside the group.
            ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();
        }

        /// <summary>
        /// Formats a header label with ToShortDateString in the current culture. When isLastIndex
        /// is true the end date is shown; otherwise the label is the start plus index units in the
        /// checked unit, so index 2 under Weekly is 14 days after the start. With no unit checked
        /// the label is empty.
        /// </summary>
        private string GetPeriodName(int index, bool isLastIndex)
        {
            string periodName = string.Empty;

            if (isLastIndex)
            {
                var date = dateTimePickerEnd.Value;
                periodName = date.ToShortDateString();
            }
            else if (radbtnDaily.Checked)
            {
                var date = dateTimePickerStart.Value;
                date = date.AddDays(index);
                periodName = date.ToShortDateString();
            }
            else if (radbtnWeekly.Checked)
            {
                var date = dateTimePickerStart.Value;
                date = date.AddDays(index * 7);
                periodName = date.ToShortDateString();
            }
            else if (radbtnMonthly.Checked)
            {
                var date = dateTimePickerStart.Value;
                date = date.AddMonths(index);
                periodName = date.ToShortDateString();
            }
            else if (radbtnYearly.Checked)
            {
                var date = dateTimePickerStart.Value;
                date = date.AddYears(index);
                periodName = date.ToShortDateString();
            }

            return periodName;
        }

        #region Visual Studio Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components and is null when there are
            // none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GanttDiagramForm));
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblNumberOfTasks = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.radbtnDaily = new System.Windows.Forms.RadioButton();
            this.radbtnWeekly = new System.Windows.Forms.RadioButton();
            this.radbtnMonthly = new System.Windows.Forms.RadioButton();
            this.radbtnYearly = new System.Windows.Forms.RadioButton();
            this.numNumberOfTasks = new System.Windows.Forms.NumericUpDown();
            this.numPeriodCount = new System.Windows.Forms.NumericUpDown();
            this.lblPeridodCount = new System.Windows.Forms.Label();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriodCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(12, 9);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(37, 13);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "Period";
            // 
            // lblNumberOfTasks
            // 
            this.lblNumberOfTasks.AutoSize = true;
            this.lblNumberOfTasks.Location = new System.Drawing.Point(107, 15);
            this.lblNumberOfTasks.Name = "lblNumberOfTasks";
            this.lblNumberOfTasks.Size = new System.Drawing.Size(84, 13);
            this.lblNumberOfTasks.TabIndex = 5;
            this.lblNumberOfTasks.Text = "Number of tasks";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 129);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(32, 13);
            this.lblStart.TabIndex = 9;
            this.lblStart.Text = "Start:";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(12, 177);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(29, 13);
            this.lblEnd.TabIndex = 11;
            this.lblEnd.Text = "End:";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Location = new System.Drawing.Point(15, 145);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(176, 20);
            this.dateTimePickerStart.TabIndex = 10;
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(15, 193);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(176, 20);
            this.dateTimePickerEnd.TabIndex = 12;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
            // 
            // radbtnDaily
            // 
            this.radbtnDaily.AutoSize = true;
            this.radbtnDaily.Checked = true;
            this.radbtnDaily.Location = new System.Drawing.Point(15, 25);
            this.radbtnDaily.Name = "radbtnDaily";
            this.radbtnDaily.Size = new System.Drawing.Size(48, 17);
            this.radbtnDaily.TabIndex = 1;
            this.radbtnDaily.TabStop = true;
            this.radbtnDaily.Text = "Daily";
            this.radbtnDaily.UseVisualStyleBackColor = true;
            this.radbtnDaily.CheckedChanged += new System.EventHandler(this.radbtnDaily_CheckedChanged);
            // 
            // radbtnWeekly
            // 
            this.radbtnWeekly.AutoSize = true;
            this.radbtnWeekly.Location = new System.Drawing.Point(15, 48);
            this.radbtnWeekly.Name = "radbtnWeekly";
            this.radbtnWeekly.Size = new System.Drawing.Size(61, 17);
            this.radbtnWeekly.TabIndex = 2;
            this.radbtnWeekly.Text = "Weekly";
            this.radbtnWeekly.UseVisualStyleBackColor = true;
            this.radbtnWeekly.CheckedChanged += new System.EventHandler(this.radbtnWeekly_CheckedChanged);
            // 
            // radbtnMonthly
            // 
            this.radbtnMonthly.AutoSize = true;
            this.radbtnMonthly.Location = new System.Drawing.Point(15, 71);
            this.radbtnMonthly.Name = "radbtnMonthly";
            this.radbtnMonthly.Size = new System.Drawing.Size(62, 17);
            this.radbtnMonthly.TabIndex = 3;
            this.radbtnMonthly.Text = "Monthly";
            this.radbtnMonthly.UseVisualStyleBackColor = true;
            this.radbtnMonthly.CheckedChanged += new System.EventHandler(this.radbtnMonthly_CheckedChanged);
            // 
            // radbtnYearly
            // 
            this.radbtnYearly.AutoSize = true;
            this.radbtnYearly.Location = new System.Drawing.Point(15, 94);
            this.radbtnYearly.Name = "radbtnYearly";
            this.radbtnYearly.Size = new System.Drawing.Size(54, 17);
            this.radbtnYearly.TabIndex = 4;
            this.radbtnYearly.Text = "Yearly";
            this.radbtnYearly.UseVisualStyleBackColor = true;
            this.radbtnYearly.CheckedChanged += new System.EventHandler(this.radbtnYearly_CheckedChanged);
            // 
            // numNumberOfTasks
            // 
            this.numNumberOfTasks.Location = new System.Drawing.Point(110, 31);
            this.numNumberOfTasks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNumberOfTasks.Name = "numNumberOfTasks";
            this.numNumberOfTasks.Size = new System.Drawing.Size(81, 20);
            this.numNumberOfTasks.TabIndex = 6;
            this.numNumberOfTasks.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // numPeriodCount
            // 
            this.numPeriodCount.Location = new System.Drawing.Point(110, 71);
            this.numPeriodCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numPeriodCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPeriodCount.Name = "numPeriodCount";
            this.numPeriodCount.Size = new System.Drawing.Size(81, 20);
            this.numPeriodCount.TabIndex = 8;
            this.numPeriodCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPeriodCount.ValueChanged += new System.EventHandler(this.numPeriodCount_ValueChanged);
            // 
            // lblPeridodCount
            // 
            this.lblPeridodCount.AutoSize = true;
            this.lblPeridodCount.Location = new System.Drawing.Point(107, 54);
            this.lblPeridodCount.Name = "lblPeridodCount";
            this.lblPeridodCount.Size = new System.Drawing.Size(96, 13);
            this.lblPeridodCount.TabIndex = 7;
            this.lblPeridodCount.Text = "Number of periods:";
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnInsert.Location = new System.Drawing.Point(15, 226);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 13;
            this.btnInsert.Text = "Insert";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(116, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GanttDiagramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(205, 261);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.lblPeridodCount);
            this.Controls.Add(this.numPeriodCount);
            this.Controls.Add(this.numNumberOfTasks);
            this.Controls.Add(this.radbtnYearly);
            this.Controls.Add(this.radbtnMonthly);
            this.Controls.Add(this.radbtnWeekly);
            this.Controls.Add(this.radbtnDaily);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.lblNumberOfTasks);
            this.Controls.Add(this.lblPeriod);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(50, 200);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GanttDiagramForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Insert Gantt diagram";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GanttDiagramForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriodCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
