/*
 * Runs a dialog that turns a date range, a period unit and a task count into a Gantt chart built
 * from PowerPoint shapes on the current slide. The start picker, end picker, period count and the
 * four unit buttons are kept in step through their change handlers. A new end date recomputes the
 * count, a new count recomputes the end date, and a new unit does both. A count that reaches
 * _maxPeriods makes ChangePeriod move to the next coarser unit. Insert, or Enter through
 * KeyPreview, clears the slide selection, adds and selects the chart's shapes, groups them and
 * closes the form.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SydaRel.Model.Managers;
using ZaltaVan.Model.Ppt;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;


using ZaltaVan.Model.Helpers;
using SydaRel.Model.Helpers;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Logging;




namespace SydaRel.Views.Content
{
    public class GanttDiagramForm : Form
    {

        #region Variables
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

        /// <summary>
        /// Shared cap used three ways: as the count control's maximum, as the end picker's range in
        /// years from the start, and as the count at which ChangePeriod switches to a coarser unit.
        /// </summary>
        private int _maxPeriods = 20;
        /// <summary>
        /// Re-entry guard between the end picker and count handlers, since each one changes the
        /// other's value and so raises the other's ValueChanged.
        /// </summary>
        private bool _called;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Order matters here. Setting the start first makes its handler fix the end picker's
        /// range. Raising the count from the designer's 1 to 8 then fires
        /// numPeriodCount_ValueChanged, which, with Daily checked, moves the end to 8 days after
        /// the start.
        /// </summary>
        public GanttDiagramForm()
        {
            InitializeComponent();
            dateTimePickerStart.Value = DateTime.Now;
            numPeriodCount.Maximum = _maxPeriods;
            numPeriodCount.Value = 8;
        }
        #endregion

        #region Events
        /// <summary>
        /// Catches Enter pressed in any control because KeyPreview is set in InitializeComponent;
        /// Escape closes the form through CancelButton instead.
        /// </summary>
        private void GanttDiagramForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnInsert_Click(sender, e);
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            CreateGanttDiagram();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            // Limits the end picker to at most _maxPeriods years after the start, then resets the
            // end to the day after the new start.
            dateTimePickerEnd.MinDate = dateTimePickerStart.Value;
            dateTimePickerEnd.MaxDate = dateTimePickerStart.Value.AddYears(_maxPeriods);
            dateTimePickerEnd.Value = dateTimePickerStart.Value.AddDays(1);
            UpdatePeriods();
        }

        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            // Example: the user moves the end date while _called is false, so UpdatePeriods sets
            // the count. The count's handler then sees _called set and leaves the end date alone.
            if (!_called)
            {
                _called = true;
                UpdatePeriods();
            }
            _called = false;
        }

        private void numPeriodCount_ValueChanged(object sender, EventArgs e)
        {
            // Same guard in the other direction: UpdateEndDate sets the end picker, and that
            // picker's handler then skips UpdatePeriods, so the count the user chose is kept.
            if (!_called)
            {
                _called = true;
                UpdateEndDate();
            }
            _called = false;
        }

        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being checked, so
        /// each of the four handlers acts only for the newly checked button. UpdatePeriods first
        /// fits the count to the range in the new unit. UpdateEndDate then snaps the end to a whole
        /// number of those units.
        /// </summary>
        private void radbtnDaily_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnDaily.Checked)
            {
                UpdatePeriods();
                UpdateEndDate();
            }
        }

        private void radbtnWeekly_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnWeekly.Checked)
            {
                UpdatePeriods();
                UpdateEndDate();
            }
        }

        private void radbtnMonthly_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnMonthly.Checked)
            {
                UpdatePeriods();
                UpdateEndDate();
            }
        }

        private void radbtnYearly_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnYearly.Checked)
            {
                UpdatePeriods();
                UpdateEndDate();
            }
        }

        /// <summary>
        /// Sets the end to the start plus count units. Weekly adds count × 7 days, and AddMonths
        /// clamps to the month's end. A yearly count of 20 lands exactly on the end picker's
        /// MaxDate.
        /// </summary>
        private void UpdateEndDate()
        {
            if (radbtnDaily.Checked)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value.AddDays(Convert.ToInt32(numPeriodCount.Value));
            }
            else if (radbtnWeekly.Checked)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value.AddDays(Convert.ToInt32(numPeriodCount.Value) * 7);
            }
            else if (radbtnMonthly.Checked)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value.AddMonths(Convert.ToInt32(numPeriodCount.Value));
            }
            else if (radbtnYearly.Checked)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value.AddYears(Convert.ToInt32(numPeriodCount.Value));
            }
        }

        /// <summary>
        /// Called by ChangePeriod when the count in the current unit is not below _maxPeriods.
        /// Checking a coarser button fires its handler, which recomputes the count and end date, so
        /// the value returned is the count that handler already set. Daily goes to weekly if the
        /// span is under 20 weeks and to monthly otherwise. Weekly goes to monthly if it is under
        /// 20 months and to yearly otherwise. Monthly always goes to yearly.
        /// </summary>
        private int GetNextPeriodCount()
        {
            int periods = 1;
            if (radbtnDaily.Checked)
            {
                periods = GetWeekendsToAdd();
                if (periods < _maxPeriods)
                {
                    radbtnWeekly.Checked = true;
                    return Convert.ToInt32(numPeriodCount.Value);
                }
                radbtnMonthly.Checked = true;
                return Convert.ToInt32(numPeriodCount.Value);
            }

            if (radbtnWeekly.Checked)
            {
                periods = GetMonthsToAdd();
                if (periods < _maxPeriods)
                {
                    radbtnMonthly.Checked = true;
                    return Convert.ToInt32(numPeriodCount.Value);
                }
                radbtnYearly.Checked = true;
                return Convert.ToInt32(numPeriodCount.Value);
            }
            else if (radbtnMonthly.Checked)
            {
                // From _maxPeriods years on, the yearly pass tells the user the limit.
                radbtnYearly.Checked = true;
                return Convert.ToInt32(numPeriodCount.Value);
            }
            else if (radbtnYearly.Checked)
            {
                // Yearly has no coarser unit, so this branch only posts an informational
                // notification, and the method returns periods unchanged from 1.
                NotificationManager.AddNotification(new Notification("You can't create a Gantt diagram with more than " + _maxPeriods + " periods of 1 year", "Gantt diagram", NotificationType.Info, 7));
            }
            return periods;
        }

        #endregion

        #region UpdatePeriodsOnChange

        /// <summary>
        /// Converts the start-to-end span into a count in the checked unit, passes it through
        /// ChangePeriod and writes it to the count control. Example: with Daily checked, the end is
        /// moved 20 days after the start. Because 20 is not below 20, Weekly gets checked, its
        /// handler sets the count to ceil(20 / 7) = 3, and the end moves to 21 days after the
        /// start.
        /// </summary>
        private void UpdatePeriods()
        {
            int periods = 1;
            if (radbtnDaily.Checked)
            {
                periods = ChangePeriod((dateTimePickerEnd.Value - dateTimePickerStart.Value).Days);
            }
            else if (radbtnWeekly.Checked)
            {
                periods = ChangePeriod(GetWeekendsToAdd());
            }
            else if (radbtnMonthly.Checked)
            {
                periods = ChangePeriod(GetMonthsToAdd());
            }
            else if (radbtnYearly.Checked)
            {
                periods = ChangePeriod(GetYearsToAdd());
            }
            numPeriodCount.Value = periods;
        }

        /// <summary>
        /// Counts started weeks by rounding up, so 10 days gives 2 and 14 days also gives 2.
        /// </summary>
        private int GetWeekendsToAdd()
        {
            int wks = Convert.ToInt32(Math.Ceiling(Convert.ToDouble((dateTimePickerEnd.Value - dateTimePickerStart.Value).Days) / Convert.ToDouble(7)));
            return wks;
        }
        /// <summary>
        /// Counts started months: the month difference, plus 12 for each year of difference, plus
        /// one when the end day is later than the start day. Example: day 15 of month 1 to day 20
        /// of month 3 gives 2 + 1 = 3, while ending on day 15 gives 2.
        /// </summary>
        private int GetMonthsToAdd()
        {
            int months = dateTimePickerEnd.Value.Month - dateTimePickerStart.Value.Month;
            if (dateTimePickerEnd.Value.Day > dateTimePickerStart.Value.Day)
            {
                months++;
            }
            return months + 12 * (dateTimePickerEnd.Value.Year - dateTimePickerStart.Value.Year);
        }

        /// <summary>
        /// Counts started years: the year difference, plus one when the end falls in a later month,
        /// or in the same month on a later day. Example: month 3 day 10 to month 5 day 1 two years
        /// later gives 3.
        /// </summary>
        private int GetYearsToAdd()
        {
            int years = dateTimePickerEnd.Value.Year - dateTimePickerStart.Value.Year;
            if (dateTimePickerEnd.Value.Month < dateTimePickerStart.Value.Month)
            {
            }
            else if (dateTimePickerEnd.Value.Month == dateTimePickerStart.Value.Month)
            {
                if (dateTimePickerEnd.Value.Day > dateTimePickerStart.Value.Day)
                {
                    years++;
                }
            }
            else
            {
                years++;
            }
            return years;
        }

        #endregion

        /// <summary>
        /// A zero span, such as a monthly span ending earlier in the same month, still counts as
        /// one period, matching the count control's minimum of 1. A count at or above _maxPeriods
        /// is replaced by the count in a coarser unit.
        /// </summary>
        private int ChangePeriod(int periods)
        {
            if (periods == 0)
            {
                return 1;
            }
            return periods < _maxPeriods ? periods : GetNextPeriodCount();
        }

        /// <summary>
        /// Lays out the chart in slide points. UnSelectShapes runs first, and each new shape is
        /// then selected without clearing the others, so the final Group covers only the shapes
        /// made here.
        /// </summary>
        private void CreateGanttDiagram()
        {
            LogHelper.Information("Inserting a Gantt diagram");
            SydaRel.Model.Managers.SlideManager.Instance.UnSelectShapes();

            int tasks = (int)numNumberOfTasks.Value;
            int periods = (int)numPeriodCount.Value;

            int labelWidth = 120;
            int labelHeight = 40;
            int titleMargin = 30;
            // Columns share the width left after both margins and the label column, less 1 point
            // per column for the gaps. Example: a slide width of 960 with 8 periods gives (960 −
            // 180 − 8) / 8 = 96.5.
            float periodWidth = (ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth - (titleMargin * 2 + labelWidth) - periods) / periods;
            // The variable top holds the grid's depth measured from the header top, not a
            // coordinate. Because labelHeight + rowHeight × tasks equals top, the row lines end
            // where the vertical lines do. Example: a slide height of 540 with 8 tasks gives top =
            // 340 and rowHeight = 37.5.
            float top = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideHeight - 200;
            float rowHeight = (top - labelHeight) / tasks;

            List<Shape> periodList = new List<Shape>();
            List<Shape> rowList = new List<Shape>();
            List<Shape> periodLineList = new List<Shape>();
            List<Shape> taskLabelList = new List<Shape>();
            List<Shape> shapeList = new List<Shape>();


            Shape period;
            Shape rowLeftLine, rowRightLine;
            for (int i = 1; i <= periods; i++)
            {
                // Header cells sit at y = 150 and step right by periodWidth + 1, which leaves a
                // 1-point gap between them.
                period = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, titleMargin + labelWidth + (i - 1) * (periodWidth + 1), 150, periodWidth, labelHeight);
                period.Fill.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb();

                period.Line.Visible = MsoTriState.msoFalse; // Border

                period.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                period.TextFrame.TextRange.Text = GetPeriodName(i - 1, i - 1 == periods);
                period.TextFrame.TextRange.Font.Size = 12;

                period.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                period.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
                period.Fill.Solid();
                period.TextFrame2.MarginLeft = 0;
                period.TextFrame2.MarginRight = 0;

                period.Select(false);

                periodList.Add(period);

                // Each vertical grid line runs from the bottom of its header cell down to the
                // header top plus top.
                Shape shape = SlideManager.Instance.AddLine(period.Left, period.Top + labelHeight, period.Left, period.Top + top);

                shape.Line.Weight = 1; // Border Width
                shape.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb(); // Color of border
                shape.SetLineStraight();
                shape.Select(false);

                periodLineList.Add(shape);
            }

            // Both borders take their vertical span from the first header cell. periodList cannot
            // be empty because the count control's minimum is 1.
            rowLeftLine = SlideManager.Instance.AddLine(titleMargin, periodList[0].Top + labelHeight, titleMargin, periodList[0].Top + top);
            rowLeftLine.Line.Weight = 1; // Border Width
            rowLeftLine.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb(); // Color of border
            rowLeftLine.SetLineStraight();
            rowLeftLine.Select(false);


            rowRightLine = SlideManager.Instance.AddLine(periodList[periodList.Count - 1].Left + periodWidth, periodList[0].Top + labelHeight, periodList[periodList.Count - 1].Left + periodWidth, periodList[0].Top + top);
            rowRightLine.Line.Weight = 1; // Border Width
            rowRightLine.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb(); // Color of border
            rowRightLine.SetLineStraight();
            rowRightLine.Select(false);

            Shape btm;
            for (int i = 1; i <= tasks; i++)
            {
                btm = SlideManager.Instance.AddLine(titleMargin, periodList[0].Top + labelHeight + rowHeight * (i - 1), titleMargin + labelWidth + (periods * (periodWidth + 1)), periodList[0].Top + labelHeight + rowHeight * (i - 1));
                btm.Line.Weight = 1; // Border Width
                btm.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb(); // Color of border
                btm.SetLineStraight();
                btm.Select(false);
                rowList.Add(btm);

                float leftColoredRow;
                // Puts each task's bar in the column matching its row, which gives a staircase.
                // From i = periods on, this test holds, so later tasks share the last column; for
                // example, 8 tasks over 5 periods put tasks 5 to 8 in column 5.
                if (titleMargin + labelWidth + (periodWidth + 1) * i > periodList[periods - 1].Left)
                {
                    leftColoredRow = periodList[periods - 1].Left;
                }
                else
                {
                    leftColoredRow = titleMargin + labelWidth + (periodWidth + 1) * (i - 1);
                }


                // Each bar spans one column plus its gap, and 80% of the row height, inset 10%
                // from the row top.
                Shape coloredRow = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, leftColoredRow, btm.Top + 0.1f * rowHeight, periodWidth + 1, 0.8f * rowHeight);


                coloredRow.Line.Visible = MsoTriState.msoFalse;
                coloredRow.Fill.ForeColor.RGB = PuCommon.Model.ColorHelper.GetColor(OfficeGlobals.Instance.ColorHelper.CurrentColor.Color);
                coloredRow.Fill.Solid();
                shapeList.Add(coloredRow);

                coloredRow.Select(false);

                Shape rowShape = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, titleMargin, periodList[0].Top + labelHeight + rowHeight * (i - 1), labelWidth, rowHeight);
                rowShape.Fill.Visible = MsoTriState.msoFalse; // No background fill
                rowShape.Line.Visible = MsoTriState.msoFalse; // Border

                rowShape.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                rowShape.TextFrame.TextRange.Font.Size = 14;
                rowShape.TextFrame.TextRange.Font.Bold = MsoTriState.msoTrue;
                rowShape.TextFrame.TextRange.Text = "Phase " + i;
                rowShape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;

                rowShape.Select(false);

                taskLabelList.Add(rowShape);
            }

            Shape lastLine = SlideManager.Instance.AddLine(titleMargin, periodList[0].Top + labelHeight + rowHeight * tasks, titleMargin + labelWidth + (periods * (periodWidth + 1)), periodList[0].Top + labelHeight + rowHeight * tasks);
            lastLine.Line.Weight = 1; // Border Width
            lastLine.Line.ForeColor.RGB = Color.FromArgb(217, 217, 217).ToArgb(); // Color of border
            lastLine.SetLineStraight();
            lastLine.Select(false);


            // Groups the current selection, which at this point is exactly the shapes built above.
            ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
        }

        /// <summary>
        /// Formats a header label as a short date in the current culture. It returns the end date
        /// when isLastIndex is set, and otherwise the start plus index steps of the checked unit;
        /// for example, weekly index 2 gives the start plus 14 days.
        /// </summary>
        private string GetPeriodName(int index, bool isLastIndex)
        {
            string result = String.Empty;
            if (isLastIndex)
            {
                result = dateTimePickerEnd.Value.ToShortDateString();
            }
            else if (radbtnDaily.Checked)
            {
                result = dateTimePickerStart.Value.AddDays(index).ToShortDateString();
            }
            else if (radbtnWeekly.Checked)
            {
                result = dateTimePickerStart.Value.AddDays(index * 7).ToShortDateString();
            }
            else if (radbtnMonthly.Checked)
            {
                result = dateTimePickerStart.Value.AddMonths(index).ToShortDateString();
            }
            else if (radbtnYearly.Checked)
            {
                result = dateTimePickerStart.Value.AddYears(index).ToShortDateString();
            }
            return result;
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Daily is checked and the count is set to 1 before their handlers are attached, so
        /// neither change runs a handler during setup.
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
