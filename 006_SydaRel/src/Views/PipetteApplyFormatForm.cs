/*
 * Lets the user paste previously stored format settings from CopyFormatInformations onto
 * PowerPoint shapes, choosing which characteristics to copy and whether to target the current
 * selection or the shapes on a range of slides. Run passes ApplyPipette to ProgressManager.Start
 * and then closes the form. ApplyPipette sends control either to the selection loop or to the
 * slide-range loop, and both hand each shape to ApplyFormatOnShape. That method reads the checkbox
 * and radio states at the moment it runs. The two "all" checkboxes tick every box in their group,
 * and unticking any box in a group clears that group's "all" box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using SydaRel.Model;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SysForms = System.Windows.Forms;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.COM.Extensions;

namespace SydaRel.Views
{
    /// <summary>
    /// A dialog whose control state is the only input to the paste: each CheckBox gates one block
    /// of ApplyFormatOnShape, and the three radio buttons pick the target set.
    /// </summary>
    public class PipetteApplyFormatForm : Form
    {
        // The components
        private System.ComponentModel.IContainer components;

        private GroupBox groupboxShapeFormat;
        private CheckBox checkboxShapePosition;
        private CheckBox checkboxShapeSize;
        private CheckBox checkboxShapeAutoShapeType;
        private CheckBox checkboxShapeLineStyle;
        private CheckBox checkboxShapeFillColor;
        private GroupBox groupboxTextFormat;
        private CheckBox checkboxTextBullet;
        private CheckBox checkboxTextLineSpacing;
        private CheckBox checkboxTextMargin;
        private CheckBox checkboxTextAnchor;
        private CheckBox checkboxTextFontSizeColor;
        private CheckBox checkboxAllShapeFormat;
        private CheckBox checkboxAllTextFormat;
        private Label lblSelectFormatCharacteristic;
        private Label lblFromSlide;
        private NumericUpDown numUpDownFromSlide;
        private NumericUpDown numUpDownToSlide;
        private Label lblToSlide;
        private Button btnRun;
        private Button btnCancel;
        /// <summary>
        /// All three radio buttons are added straight to the form, so they form one exclusive
        /// group. ApplyPipette tests only the selection button, and ApplyFormatOnShape tests only
        /// the titles button, so "all shapes" is simply the case where neither is checked.
        /// </summary>
        private RadioButton radBtnApplyToAllShapes;
        private RadioButton radBtnApplyToTitlesOnly;
        private RadioButton radBtnApplyToSelection;

        public PipetteApplyFormatForm()
        {
            // Must run before the FormHelper call, because the NumericUpDown fields are null until
            // InitializeComponent creates them.
            InitializeComponent();

            // Initialize limit between slides index selector
            FormHelper.InitializeSlideSelectorLimits(numUpDownFromSlide, numUpDownToSlide);
        }

        /// <summary>
        /// When pressing "Enter" key, launch validation
        /// </summary>
        private void PipetteApplyFormatForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sets KeyPreview to true, so Enter reaches this handler even while a child
            // control has focus. Enter then behaves exactly like Run, including closing the form.
            if (e.KeyCode == Keys.Return)
            {
                // The KeyEventArgs is passed on as plain EventArgs, which btnRun_Click ignores.
                btnRun_Click(sender, e);
            }
        }

        /// <summary>
        /// Run the pipette paste action
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            // The work is handed over as a delegate together with a progress title. ApplyPipette
            // reads the form's controls, so it depends on their state as it stands when it runs.
            ProgressManager.Start("Apply Pipette", ApplyPipette);
            // Closing happens once Start returns, whether or not any shape was changed.
            Close();
        }

        /// <summary>
        /// Start the pipette paste
        /// </summary>
        private void ApplyPipette()
        {
            LogHelper.Information("Applying pipette format");
            
            if (radBtnApplyToSelection.Checked)
            {
                // Checked first, because ApplyFormatToSelection reads Selection.ShapeRange
                // directly.
                if (SlideManager.HasShapeOrTextSelection(true))
                {
                    ApplyFormatToSelection();
                }
                else
                {
                    // Nothing is changed in this case. The user only gets a warning notification.
                    NotificationManager.AddNotification(new Notification("No shape is currently selected. Please select a shape, or choose 'Apply to slides X to Y'", "No shape currently selected", NotificationType.Warning, 7));
                }
            }
            else
            {
                // Reached by both "titles only" and "all shapes". The titles filter is applied per
                // shape inside ApplyFormatOnShape.
                ApplyFormatToSpecificSlides();
            }
        }

        /// <summary>
        /// Start the pipette paste into selected shapes
        /// </summary>
        private void ApplyFormatToSelection()
        {
            // PowerPoint collections are 1-based, so the loop runs from 1 up to and including
            // Count. The range is fetched again from ActiveWindow on every pass.
            for (int shapeIndex = 1; shapeIndex <= ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Count; shapeIndex++)
            {
                ApplyFormatOnShape(ThisAddIn.application.ActiveWindow.Selection.ShapeRange[shapeIndex]);
            }
        }

        /// <summary>
        /// Start the pipette paste into all shapes in the slides
        /// </summary>
        private void ApplyFormatToSpecificSlides()
        {
            // Both bounds are inclusive slide indexes taken from the selectors, and the From
            // selector's minimum is 1. For example, From 2 and To 4 visits slides 2, 3 and 4. If
            // From is greater than To, the loop body never runs.
            for (int slideIndex = Convert.ToInt32(numUpDownFromSlide.Value); slideIndex <= Convert.ToInt32(numUpDownToSlide.Value); slideIndex++)
            {
                // Every shape on the slide is visited, 1-based. Shapes that do not match the
                // chosen characteristics are still passed in, and the checks inside skip them.
                for (int shapeIndex = 1; shapeIndex <= ThisAddIn.application.ActivePresentation.Slides[slideIndex].Shapes.Count; shapeIndex++)
                {
                    ApplyFormatOnShape(ThisAddIn.application.ActivePresentation.Slides[slideIndex].Shapes[shapeIndex]);
                }
            }
        }

        /// <summary>
        /// Update differents shapes characteristics based on what user wanted to be updated
        /// </summary>
        /// <param name="shape"></param>
        private void ApplyFormatOnShape(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            // Launch copy only if there is informations already stocked. This case is when users have not launch copy before using pipette
            if (CopyFormatInformations.CanPaste)
            {
                // Only in titles-only mode are non-title shapes skipped. Because the radio buttons
                // are exclusive, selection mode never filters.
                if (radBtnApplyToTitlesOnly.Checked && !shape.IsTitle())
                {
                    return;
                }

                // Every text-related block is nested here, so shapes without text only receive the
                // fill, line, type, size and position changes.
                if (shape.HasText())
                {
                    // Update font
                    if (checkboxTextFontSizeColor.Checked)
                    {
                        // A blank stored font name is skipped, so the target keeps its own font.
                        if (!string.IsNullOrWhiteSpace(CopyFormatInformations.FontName))
                        {
                            shape.TextFrame.TextRange.Font.Name = CopyFormatInformations.FontName;
                        }

                        // A stored size of 0 means no size was captured. For example, FontSize 0
                        // leaves the target's size unchanged, while 18 sets it to 18.
                        if (CopyFormatInformations.FontSize != 0)
                        {
                            shape.TextFrame.TextRange.Font.Size = CopyFormatInformations.FontSize;
                        }

                        // Color, bold, italic and underline are written whenever the font box is
                        // ticked, with no empty-value check.
                        shape.TextFrame.TextRange.Font.Color.RGB = CopyFormatInformations.FontRgb;
                        shape.TextFrame.TextRange.Font.Bold = CopyFormatInformations.FontBold;
                        shape.TextFrame.TextRange.Font.Italic = CopyFormatInformations.FontItalic;
                        shape.TextFrame.TextRange.Font.Underline = CopyFormatInformations.FontUnderline;
                    }

                    // Update text anchor
                    if (checkboxTextAnchor.Checked)
                    {
                        // Vertical anchor, horizontal anchor and paragraph alignment are written
                        // for the whole text range at once.
                        shape.TextFrame.VerticalAnchor = CopyFormatInformations.VerticalAnchor;
                        shape.TextFrame.HorizontalAnchor = CopyFormatInformations.HorizontalAnchor;
                        shape.TextFrame.TextRange.ParagraphFormat.Alignment = CopyFormatInformations.Alignment;
                    }

                    // Update text margins
                    if (checkboxTextMargin.Checked)
                    {
                        // All four margins are copied together, so the target cannot keep any one
                        // of its own margins.
                        shape.TextFrame.MarginTop = CopyFormatInformations.MarginTop;
                        shape.TextFrame.MarginBottom = CopyFormatInformations.MarginBottom;
                        shape.TextFrame.MarginLeft = CopyFormatInformations.MarginLeft;
                        shape.TextFrame.MarginRight = CopyFormatInformations.MarginRight;
                    }

                    // Update bullets
                    if (checkboxTextBullet.Checked)
                    {
                        // Paragraphs called with both arguments set to -1 returns the whole text,
                        // so Count is the total number of paragraphs. Each paragraph is then
                        // fetched by its 1-based index.
                        for (int paragraphIndex = 1; paragraphIndex <= shape.TextFrame.TextRange.Paragraphs(-1, -1).Count; paragraphIndex++)
                        {
                            // Each paragraph is compared with every stored bullet entry from 0 to
                            // NbParagraphs - 1. A paragraph changes only if it already has a
                            // bullet that is neither none nor numbered, and its indent level
                            // equals the entry's stored indentation. When several entries share a
                            // level, a later one overwrites an earlier one, as long as the bullet
                            // type just written is still neither none nor numbered.
                            for (int bulletIndex = 0; bulletIndex < CopyFormatInformations.NbParagraphs; bulletIndex++)
                            {
                                if (shape.TextFrame.TextRange.Paragraphs(paragraphIndex).ParagraphFormat.Bullet.Type != Microsoft.Office.Interop.PowerPoint.PpBulletType.ppBulletNone
                                    && shape.TextFrame.TextRange.Paragraphs(paragraphIndex).IndentLevel == CopyFormatInformations.Indentation[bulletIndex]
                                    && shape.TextFrame.TextRange.Paragraphs(paragraphIndex).ParagraphFormat.Bullet.Type != Microsoft.Office.Interop.PowerPoint.PpBulletType.ppBulletNumbered)
                                {
                                    shape.TextFrame.TextRange.Paragraphs(paragraphIndex).ParagraphFormat.Bullet.Type = CopyFormatInformations.BulletType[bulletIndex];
                                    shape.TextFrame.TextRange.Paragraphs(paragraphIndex).ParagraphFormat.Bullet.Character = CopyFormatInformations.BulletCharacter[bulletIndex];
                                    shape.TextFrame.TextRange.Paragraphs(paragraphIndex).ParagraphFormat.Bullet.Font.Name = CopyFormatInformations.BulletFontName[bulletIndex];
                                    shape.TextFrame.TextRange.Paragraphs(paragraphIndex).ParagraphFormat.Bullet.RelativeSize = CopyFormatInformations.BulletRelativeSize[bulletIndex];
                                    shape.TextFrame.TextRange.Paragraphs(paragraphIndex).ParagraphFormat.Bullet.Font.Color.RGB = CopyFormatInformations.BulletRgb[bulletIndex];
                                    // UseTextColor is set on the whole text range, not on the
                                    // single paragraph, and it is set again on every match.
                                    shape.TextFrame.TextRange.ParagraphFormat.Bullet.UseTextColor = CopyFormatInformations.BulletUseTextColor;
                                }
                            }
                        }
                    }
                }

                // Update fill
                if (checkboxShapeFillColor.Checked && shape.CanHaveFill())
                {
                    // Fill visible must be updated before color
                    shape.Fill.Visible = CopyFormatInformations.IsFillVisible;

                    // If shape has fill, we update forcolor also
                    if (shape.HasFill())
                    {
                        // Color and transparency are written only if the shape still has a fill
                        // after Visible was set. So when the source fill is hidden, the target's
                        // color is left as it was.
                        shape.Fill.ForeColor.RGB = CopyFormatInformations.FillRgb;
                        shape.Fill.Transparency = CopyFormatInformations.FillTransparency;
                    }
                }

                // Update line
                if (checkboxShapeLineStyle.Checked && !shape.IsTable() && shape.CanHaveLine())
                {
                    // Line visible must be updated before style and color
                    shape.Line.Visible = CopyFormatInformations.IsLineVisible;

                    // If shape has line, we update style and weight
                    if (shape.HasLine())
                    {
                        // Tables are excluded by the condition above. Weight, dash style and color
                        // are written only when the line is visible after the Visible assignment.
                        shape.Line.Weight = CopyFormatInformations.LineWeight;
                        shape.Line.DashStyle = CopyFormatInformations.LineDashStyle;
                        shape.Line.ForeColor.RGB = CopyFormatInformations.LineRgb;
                    }
                }

                // Update TYPE and ANGLES
                if (checkboxShapeAutoShapeType.Checked)
                {
                    // Need to put a try cause of issues when AutoShapeType value are : msoShapeMixed or msoShapeTypeMixed
                    try
                    {
                        // If this assignment throws, the shape keeps its current type, and the
                        // adjustment loop below still runs.
                        shape.AutoShapeType = CopyFormatInformations.Type;
                    }
                    catch{}
                    
                    // The loop runs over the target's adjustments, 1-based, and reads the stored
                    // adjustments at the same index. For example, a target with two adjustments
                    // reads stored entries 1 and 2, so the stored set must have a value at each of
                    // those indexes.
                    for (int index = 1; index <= shape.Adjustments.Count; index++)
                    {
                        shape.Adjustments[index] = CopyFormatInformations.Adjustments[index];
                    }
                }

                // Update size
                if (checkboxShapeSize.Checked)
                {
                    // If shape has text frame, we need to put AutoSize = None before size so that the shape keep size of the source
                    if (shape.HasTextFrame() && shape.TextFrame2.AutoSize == Microsoft.Office.Core.MsoAutoSize.msoAutoSizeShapeToFitText)
                    {
                        shape.TextFrame2.AutoSize = Microsoft.Office.Core.MsoAutoSize.msoAutoSizeNone;
                    }
                    
                    // Height and width come from the stored source values. They are applied after
                    // AutoSize is cleared, so the text cannot resize the shape back.
                    shape.Height = CopyFormatInformations.Height;
                    shape.Width = CopyFormatInformations.Width;
                }

                // Update position
                if (checkboxShapePosition.Checked)
                {
                    // Position is applied last. Top and Left place the upper-left corner, so a
                    // shape resized above keeps its new size and moves its corner to the source's
                    // coordinates.
                    shape.Top = CopyFormatInformations.Top;
                    shape.Left = CopyFormatInformations.Left;
                }
            }
        }

        /// <summary>
        /// The form registers this button as CancelButton, so Escape also ends here and no format
        /// is applied.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region checkboxes functions

        /// <summary>
        /// When all shape fomrat checkbox is checked, it check all check boxes
        /// </summary>
        private void checkboxAllShapeFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking is handled. Unticking "all" leaves the individual boxes as they are.
            // The boxes ticked here raise their own handlers, which act only on unticking, so the
            // updates do not loop back.
            if (checkboxAllShapeFormat.Checked)
            {
                checkboxShapeFillColor.Checked = checkboxShapeLineStyle.Checked = checkboxShapeAutoShapeType.Checked = checkboxShapeSize.Checked = checkboxShapePosition.Checked = true;
            }
        }

        /// <summary>
        /// When all text format checkbox is checked, it check all check boxes
        /// </summary>
        private void checkboxAllTextFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the same pattern as the shape group, for the text group's boxes.
            if (checkboxAllTextFormat.Checked)
            {
                checkboxTextFontSizeColor.Checked = checkboxTextAnchor.Checked = checkboxTextMargin.Checked = checkboxTextLineSpacing.Checked = checkboxTextBullet.Checked = true;
            }
        }

        /// <summary>
        /// When a shape format checkbox is unchecked, it uncheck all shape format
        /// </summary>
        private void checkboxShapeFillColor_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the "all" box raises its handler, which does nothing on uncheck, so the
            // other boxes keep their state. For example, with everything ticked, unticking Fill
            // color clears "All shape format" and leaves the other four boxes ticked.
            if (!checkboxShapeFillColor.Checked)
            {
                checkboxAllShapeFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a shape format checkbox is unchecked, it uncheck all shape format
        /// </summary>
        private void checkboxShapeLineStyle_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the same rule as the fill box, for the line style box.
            if (!checkboxShapeLineStyle.Checked)
            {
                checkboxAllShapeFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a shape format checkbox is unchecked, it uncheck all shape format
        /// </summary>
        private void checkboxShapeAutoShapeType_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxShapeAutoShapeType.Checked)
            {
                checkboxAllShapeFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a shape format checkbox is unchecked, it uncheck all shape format
        /// </summary>
        private void checkboxShapeSize_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxShapeSize.Checked)
            {
                checkboxAllShapeFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a shape format checkbox is unchecked, it uncheck all shape format
        /// </summary>
        private void checkboxShapePosition_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxShapePosition.Checked)
            {
                checkboxAllShapeFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a text format checkbox is unchecked, it uncheck all text format
        /// </summary>
        private void checkboxTextFontSizeColor_CheckedChanged(object sender, EventArgs e)
        {
            // Text-group version of the same rule: unticking this box clears "All text format"
            // only.
            if (!checkboxTextFontSizeColor.Checked)
            {
                checkboxAllTextFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a text format checkbox is unchecked, it uncheck all text format
        /// </summary>
        private void checkboxTextAnchor_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxTextAnchor.Checked)
            {
                checkboxAllTextFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a text format checkbox is unchecked, it uncheck all text format
        /// </summary>
        private void checkboxTextMargin_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxTextMargin.Checked)
            {
                checkboxAllTextFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a text format checkbox is unchecked, it uncheck all text format
        /// </summary>
        private void checkboxTextLineSpacing_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxTextLineSpacing.Checked)
            {
                checkboxAllTextFormat.Checked = false;
            }
        }

        /// <summary>
        /// When a text format checkbox is unchecked, it uncheck all text format
        /// </summary>
        private void checkboxTextBullet_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxTextBullet.Checked)
            {
                // Last of the text-group handlers. The unticked box's own state is left as the
                // user set it.
                checkboxAllTextFormat.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// A change to the From value is handed to FormHelper along with the To selector, so both
        /// bounds are handled together.
        /// </summary>
        private void numUpDownFromSlide_ValueChanged(object sender, EventArgs e)
        {
            FormHelper.SetSlideSelectorFromSlideValueChange(numUpDownFromSlide, numUpDownToSlide);
        }

        /// <summary>
        /// This is the matching handler for changes to the To value.
        /// </summary>
        private void numUpDownToSlide_ValueChanged(object sender, EventArgs e)
        {
            FormHelper.SetSlideSelectorToSlideValueChange(numUpDownFromSlide, numUpDownToSlide);
        }

        private void radBtnApplyToSelection_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both check and uncheck, so the range controls are enabled
            // exactly when selection mode is off. The designer starts them disabled to match the
            // default checked selection button.
            lblFromSlide.Enabled = lblToSlide.Enabled = numUpDownFromSlide.Enabled = numUpDownToSlide.Enabled = !radBtnApplyToSelection.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the explicit disposing path, and only
            // if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                    typeof(PipetteApplyFormatForm));
            this.groupboxShapeFormat = new System.Windows.Forms.GroupBox();
            this.checkboxShapePosition = new System.Windows.Forms.CheckBox();
            this.checkboxShapeSize = new System.Windows.Forms.CheckBox();
            this.checkboxShapeAutoShapeType = new System.Windows.Forms.CheckBox();
            this.checkboxShapeLineStyle = new System.Windows.Forms.CheckBox();
            this.checkboxShapeFillColor = new System.Windows.Forms.CheckBox();
            this.checkboxAllShapeFormat = new System.Windows.Forms.CheckBox();
            this.groupboxTextFormat = new System.Windows.Forms.GroupBox();
            this.checkboxTextBullet = new System.Windows.Forms.CheckBox();
            this.checkboxTextLineSpacing = new System.Windows.Forms.CheckBox();
            this.checkboxTextMargin = new System.Windows.Forms.CheckBox();
            this.checkboxTextAnchor = new System.Windows.Forms.CheckBox();
            this.checkboxTextFontSizeColor = new System.Windows.Forms.CheckBox();
            this.checkboxAllTextFormat = new System.Windows.Forms.CheckBox();
            this.lblSelectFormatCharacteristic = new System.Windows.Forms.Label();
            this.lblFromSlide = new System.Windows.Forms.Label();
            this.numUpDownFromSlide = new System.Windows.Forms.NumericUpDown();
            this.numUpDownToSlide = new System.Windows.Forms.NumericUpDown();
            this.lblToSlide = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radBtnApplyToAllShapes = new System.Windows.Forms.RadioButton();
            this.radBtnApplyToTitlesOnly = new System.Windows.Forms.RadioButton();
            this.radBtnApplyToSelection = new System.Windows.Forms.RadioButton();
            this.groupboxShapeFormat.SuspendLayout();
            this.groupboxTextFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownFromSlide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownToSlide)).BeginInit();
            this.SuspendLayout();
            //
            // groupboxShapeFormat
            //
            this.groupboxShapeFormat.Controls.Add(this.checkboxShapePosition);
            this.groupboxShapeFormat.Controls.Add(this.checkboxShapeSize);
            this.groupboxShapeFormat.Controls.Add(this.checkboxShapeAutoShapeType);
            this.groupboxShapeFormat.Controls.Add(this.checkboxShapeLineStyle);
            this.groupboxShapeFormat.Controls.Add(this.checkboxShapeFillColor);
            this.groupboxShapeFormat.Controls.Add(this.checkboxAllShapeFormat);
            this.groupboxShapeFormat.Location = new System.Drawing.Point(10, 34);
            this.groupboxShapeFormat.Name = "groupboxShapeFormat";
            this.groupboxShapeFormat.Size = new System.Drawing.Size(124, 161);
            this.groupboxShapeFormat.TabIndex = 1;
            this.groupboxShapeFormat.TabStop = false;
            this.groupboxShapeFormat.Text = "Shape format";
            //
            // checkboxShapePosition
            //
            this.checkboxShapePosition.AutoSize = true;
            this.checkboxShapePosition.Location = new System.Drawing.Point(6, 141);
            this.checkboxShapePosition.Name = "checkboxShapePosition";
            this.checkboxShapePosition.Size = new System.Drawing.Size(63, 17);
            this.checkboxShapePosition.TabIndex = 5;
            this.checkboxShapePosition.Text = "Position";
            this.checkboxShapePosition.UseVisualStyleBackColor = true;
            this.checkboxShapePosition.CheckedChanged += new System.EventHandler(
                    this.checkboxShapePosition_CheckedChanged);
            //
            // checkboxShapeSize
            //
            this.checkboxShapeSize.AutoSize = true;
            this.checkboxShapeSize.Location = new System.Drawing.Point(6, 118);
            this.checkboxShapeSize.Name = "checkboxShapeSize";
            this.checkboxShapeSize.Size = new System.Drawing.Size(78, 17);
            this.checkboxShapeSize.TabIndex = 4;
            this.checkboxShapeSize.Text = "Shape size";
            this.checkboxShapeSize.UseVisualStyleBackColor = true;
            this.checkboxShapeSize.CheckedChanged += new System.EventHandler(this.checkboxShapeSize_CheckedChanged);
            //
            // checkboxShapeAutoShapeType
            //
            this.checkboxShapeAutoShapeType.AutoSize = true;
            this.checkboxShapeAutoShapeType.Location = new System.Drawing.Point(6, 98);
            this.checkboxShapeAutoShapeType.Name = "checkboxShapeAutoShapeType";
            this.checkboxShapeAutoShapeType.Size = new System.Drawing.Size(105, 17);
            this.checkboxShapeAutoShapeType.TabIndex = 3;
            this.checkboxShapeAutoShapeType.Text = "Type and angles";
            this.checkboxShapeAutoShapeType.UseVisualStyleBackColor = true;
            this.checkboxShapeAutoShapeType.CheckedChanged += new System.EventHandler(
                    this.checkboxShapeAutoShapeType_CheckedChanged);
            //
            // checkboxShapeLineStyle
            //
            this.checkboxShapeLineStyle.AutoSize = true;
            this.checkboxShapeLineStyle.Location = new System.Drawing.Point(6, 75);
            this.checkboxShapeLineStyle.Name = "checkboxShapeLineStyle";
            this.checkboxShapeLineStyle.Size = new System.Drawing.Size(70, 17);
            this.checkboxShapeLineStyle.TabIndex = 2;
            this.checkboxShapeLineStyle.Text = "Line style";
            this.checkboxShapeLineStyle.UseVisualStyleBackColor = true;
            this.checkboxShapeLineStyle.CheckedChanged += new System.EventHandler(
                    this.checkboxShapeLineStyle_CheckedChanged);
            //
            // checkboxShapeFillColor
            //
            this.checkboxShapeFillColor.AutoSize = true;
            this.checkboxShapeFillColor.Location = new System.Drawing.Point(6, 52);
            this.checkboxShapeFillColor.Name = "checkboxShapeFillColor";
            this.checkboxShapeFillColor.Size = new System.Drawing.Size(64, 17);
            this.checkboxShapeFillColor.TabIndex = 1;
            this.checkboxShapeFillColor.Text = "Fill color";
            this.checkboxShapeFillColor.UseVisualStyleBackColor = true;
            this.checkboxShapeFillColor.CheckedChanged += new System.EventHandler(
                    this.checkboxShapeFillColor_CheckedChanged);
            //
            // checkboxAllShapeFormat
            //
            this.checkboxAllShapeFormat.AutoSize = true;
            this.checkboxAllShapeFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxAllShapeFormat.Location = new System.Drawing.Point(6, 29);
            this.checkboxAllShapeFormat.Name = "checkboxAllShapeFormat";
            this.checkboxAllShapeFormat.Size = new System.Drawing.Size(117, 17);
            this.checkboxAllShapeFormat.TabIndex = 0;
            this.checkboxAllShapeFormat.Text = "All shape format";
            this.checkboxAllShapeFormat.UseVisualStyleBackColor = true;
            this.checkboxAllShapeFormat.CheckedChanged += new System.EventHandler(
                    this.checkboxAllShapeFormat_CheckedChanged);
            //
            // groupboxTextFormat
            //
            this.groupboxTextFormat.Controls.Add(this.checkboxTextBullet);
            this.groupboxTextFormat.Controls.Add(this.checkboxTextLineSpacing);
            this.groupboxTextFormat.Controls.Add(this.checkboxTextMargin);
            this.groupboxTextFormat.Controls.Add(this.checkboxTextAnchor);
            this.groupboxTextFormat.Controls.Add(this.checkboxTextFontSizeColor);
            this.groupboxTextFormat.Controls.Add(this.checkboxAllTextFormat);
            this.groupboxTextFormat.Location = new System.Drawing.Point(140, 34);
            this.groupboxTextFormat.Name = "groupboxTextFormat";
            this.groupboxTextFormat.Size = new System.Drawing.Size(135, 161);
            this.groupboxTextFormat.TabIndex = 2;
            this.groupboxTextFormat.TabStop = false;
            this.groupboxTextFormat.Text = "Text format";
            //
            // checkboxTextBullet
            //
            this.checkboxTextBullet.AutoSize = true;
            this.checkboxTextBullet.Location = new System.Drawing.Point(6, 118);
            this.checkboxTextBullet.Name = "checkboxTextBullet";
            this.checkboxTextBullet.Size = new System.Drawing.Size(52, 17);
            this.checkboxTextBullet.TabIndex = 4;
            this.checkboxTextBullet.Text = "Bullet";
            this.checkboxTextBullet.UseVisualStyleBackColor = true;
            this.checkboxTextBullet.CheckedChanged += new System.EventHandler(this.checkboxTextBullet_CheckedChanged);
            //
            // checkboxTextLineSpacing
            //
            this.checkboxTextLineSpacing.AutoSize = true;
            this.checkboxTextLineSpacing.Location = new System.Drawing.Point(6, 138);
            this.checkboxTextLineSpacing.Name = "checkboxTextLineSpacing";
            this.checkboxTextLineSpacing.Size = new System.Drawing.Size(86, 17);
            this.checkboxTextLineSpacing.TabIndex = 5;
            this.checkboxTextLineSpacing.Text = "Line spacing";
            this.checkboxTextLineSpacing.UseVisualStyleBackColor = true;
            this.checkboxTextLineSpacing.Visible = false;
            this.checkboxTextLineSpacing.CheckedChanged += new System.EventHandler(
                    this.checkboxTextLineSpacing_CheckedChanged);
            //
            // checkboxTextMargin
            //
            this.checkboxTextMargin.AutoSize = true;
            this.checkboxTextMargin.Location = new System.Drawing.Point(6, 98);
            this.checkboxTextMargin.Name = "checkboxTextMargin";
            this.checkboxTextMargin.Size = new System.Drawing.Size(63, 17);
            this.checkboxTextMargin.TabIndex = 3;
            this.checkboxTextMargin.Text = "Margins";
            this.checkboxTextMargin.UseVisualStyleBackColor = true;
            this.checkboxTextMargin.CheckedChanged += new System.EventHandler(this.checkboxTextMargin_CheckedChanged);
            //
            // checkboxTextAnchor
            //
            this.checkboxTextAnchor.AutoSize = true;
            this.checkboxTextAnchor.Location = new System.Drawing.Point(6, 75);
            this.checkboxTextAnchor.Name = "checkboxTextAnchor";
            this.checkboxTextAnchor.Size = new System.Drawing.Size(83, 17);
            this.checkboxTextAnchor.TabIndex = 2;
            this.checkboxTextAnchor.Text = "Text anchor";
            this.checkboxTextAnchor.UseVisualStyleBackColor = true;
            this.checkboxTextAnchor.CheckedChanged += new System.EventHandler(this.checkboxTextAnchor_CheckedChanged);
            //
            // checkboxTextFontSizeColor
            //
            this.checkboxTextFontSizeColor.AutoSize = true;
            this.checkboxTextFontSizeColor.Location = new System.Drawing.Point(6, 52);
            this.checkboxTextFontSizeColor.Name = "checkboxTextFontSizeColor";
            this.checkboxTextFontSizeColor.Size = new System.Drawing.Size(118, 17);
            this.checkboxTextFontSizeColor.TabIndex = 1;
            this.checkboxTextFontSizeColor.Text = "Font, size and color";
            this.checkboxTextFontSizeColor.UseVisualStyleBackColor = true;
            this.checkboxTextFontSizeColor.CheckedChanged += new System.EventHandler(
                    this.checkboxTextFontSizeColor_CheckedChanged);
            //
            // checkboxAllTextFormat
            //
            this.checkboxAllTextFormat.AutoSize = true;
            this.checkboxAllTextFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxAllTextFormat.Location = new System.Drawing.Point(6, 29);
            this.checkboxAllTextFormat.Name = "checkboxAllTextFormat";
            this.checkboxAllTextFormat.Size = new System.Drawing.Size(104, 17);
            this.checkboxAllTextFormat.TabIndex = 0;
            this.checkboxAllTextFormat.Text = "All text format";
            this.checkboxAllTextFormat.UseVisualStyleBackColor = true;
            this.checkboxAllTextFormat.CheckedChanged += new System.EventHandler(
                    this.checkboxAllTextFormat_CheckedChanged);
            //
            // lblSelectFormatCharacteristic
            //
            this.lblSelectFormatCharacteristic.AutoSize = true;
            this.lblSelectFormatCharacteristic.Location = new System.Drawing.Point(23, 9);
            this.lblSelectFormatCharacteristic.Name = "lblSelectFormatCharacteristic";
            this.lblSelectFormatCharacteristic.Size = new System.Drawing.Size(220, 13);
            this.lblSelectFormatCharacteristic.TabIndex = 0;
            this.lblSelectFormatCharacteristic.Text = "Select the format characteristics to be pasted";
            //
            // lblFromSlide
            //
            this.lblFromSlide.AutoSize = true;
            this.lblFromSlide.Enabled = false;
            this.lblFromSlide.Location = new System.Drawing.Point(155, 218);
            this.lblFromSlide.Name = "lblFromSlide";
            this.lblFromSlide.Size = new System.Drawing.Size(54, 13);
            this.lblFromSlide.TabIndex = 5;
            this.lblFromSlide.Text = "From slide";
            //
            // numUpDownFromSlide
            //
            this.numUpDownFromSlide.Enabled = false;
            this.numUpDownFromSlide.Location = new System.Drawing.Point(224, 216);
            this.numUpDownFromSlide.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numUpDownFromSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownFromSlide.Name = "numUpDownFromSlide";
            this.numUpDownFromSlide.Size = new System.Drawing.Size(51, 20);
            this.numUpDownFromSlide.TabIndex = 6;
            this.numUpDownFromSlide.ThousandsSeparator = true;
            this.numUpDownFromSlide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownFromSlide.ValueChanged += new System.EventHandler(this.numUpDownFromSlide_ValueChanged);
            //
            // numUpDownToSlide
            //
            this.numUpDownToSlide.Enabled = false;
            this.numUpDownToSlide.Location = new System.Drawing.Point(223, 242);
            this.numUpDownToSlide.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numUpDownToSlide.Name = "numUpDownToSlide";
            this.numUpDownToSlide.Size = new System.Drawing.Size(52, 20);
            this.numUpDownToSlide.TabIndex = 8;
            this.numUpDownToSlide.ThousandsSeparator = true;
            this.numUpDownToSlide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownToSlide.ValueChanged += new System.EventHandler(this.numUpDownToSlide_ValueChanged);
            //
            // lblToSlide
            //
            this.lblToSlide.AutoSize = true;
            this.lblToSlide.Enabled = false;
            this.lblToSlide.Location = new System.Drawing.Point(193, 244);
            this.lblToSlide.Name = "lblToSlide";
            this.lblToSlide.Size = new System.Drawing.Size(16, 13);
            this.lblToSlide.TabIndex = 7;
            this.lblToSlide.Text = "to";
            //
            // btnRun
            //
            this.btnRun.BackColor = System.Drawing.Color.Transparent;
            this.btnRun.Location = new System.Drawing.Point(119, 278);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 23);
            this.btnRun.TabIndex = 9;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = false;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            //
            // btnCancel
            //
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // radBtnApplyToAllShapes
            //
            this.radBtnApplyToAllShapes.AutoSize = true;
            this.radBtnApplyToAllShapes.Location = new System.Drawing.Point(16, 255);
            this.radBtnApplyToAllShapes.Name = "radBtnApplyToAllShapes";
            this.radBtnApplyToAllShapes.Size = new System.Drawing.Size(113, 17);
            this.radBtnApplyToAllShapes.TabIndex = 11;
            this.radBtnApplyToAllShapes.Text = "Apply to all shapes";
            this.radBtnApplyToAllShapes.UseVisualStyleBackColor = true;
            //
            // radBtnApplyToTitlesOnly
            //
            this.radBtnApplyToTitlesOnly.AutoSize = true;
            this.radBtnApplyToTitlesOnly.Location = new System.Drawing.Point(16, 232);
            this.radBtnApplyToTitlesOnly.Name = "radBtnApplyToTitlesOnly";
            this.radBtnApplyToTitlesOnly.Size = new System.Drawing.Size(109, 17);
            this.radBtnApplyToTitlesOnly.TabIndex = 12;
            this.radBtnApplyToTitlesOnly.Text = "Apply to titles only";
            this.radBtnApplyToTitlesOnly.UseVisualStyleBackColor = true;
            //
            // radBtnApplyToSelection
            //
            this.radBtnApplyToSelection.AutoSize = true;
            this.radBtnApplyToSelection.Checked = true;
            this.radBtnApplyToSelection.Location = new System.Drawing.Point(16, 209);
            this.radBtnApplyToSelection.Name = "radBtnApplyToSelection";
            this.radBtnApplyToSelection.Size = new System.Drawing.Size(108, 17);
            this.radBtnApplyToSelection.TabIndex = 13;
            this.radBtnApplyToSelection.TabStop = true;
            this.radBtnApplyToSelection.Text = "Apply to selection";
            this.radBtnApplyToSelection.UseVisualStyleBackColor = true;
            this.radBtnApplyToSelection.CheckedChanged += new System.EventHandler(
                    this.radBtnApplyToSelection_CheckedChanged);
            //
            // PipetteApplyFormatForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(279, 304);
            this.Controls.Add(this.radBtnApplyToSelection);
            this.Controls.Add(this.radBtnApplyToTitlesOnly);
            this.Controls.Add(this.radBtnApplyToAllShapes);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.lblToSlide);
            this.Controls.Add(this.numUpDownToSlide);
            this.Controls.Add(this.numUpDownFromSlide);
            this.Controls.Add(this.lblFromSlide);
            this.Controls.Add(this.lblSelectFormatCharacteristic);
            this.Controls.Add(this.groupboxTextFormat);
            this.Controls.Add(this.groupboxShapeFormat);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PipetteApplyFormatForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Pipette - Apply format";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PipetteApplyFormatForm_KeyDown);
            this.groupboxShapeFormat.ResumeLayout(false);
            this.groupboxShapeFormat.PerformLayout();
            this.groupboxTextFormat.ResumeLayout(false);
            this.groupboxTextFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownFromSlide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownToSlide)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
