/*
 * Lets the user pick one of thirteen diagram kinds on tabs and builds that diagram on the current
 * PowerPoint slide. Each built-in kind is drawn from autoshapes at positions computed from the
 * slide size, which the constructor reads once. Each shape is added to the window selection as it
 * is created, and at the end the selection is grouped. The arrow and pyramid kinds also need the
 * merge-shapes commands. For those, a throwaway VBA module is added to the presentation, run and
 * removed for each command. Gauge, traffic light, ranking, thermometer, battery and sphere are
 * passed to SlideHelper.InsertDynamicShape by tag name, and the tab index decides which insert
 * handler Enter and the preview refresh use.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuColor = ZaltaVan.Model.PuColor;
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Core = Microsoft.Office.Core;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using MsoAutoShapeType = Microsoft.Office.Core.MsoAutoShapeType;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using Vbe = Microsoft.Vbe.Interop;
using PuCommon.Model.Logging;

namespace SydaRel.Views.Content
{
    /// <summary>
    /// Dialog whose tab order drives three index switches: the Enter-key dispatch, the preview
    /// images and the tab-change refresh.
    /// </summary>
    public class DiagramsForm : Form
    {
        #region Fields

        /// <summary>
        /// Slide width in points, read once in the constructor; every diagram is centred or laid
        /// out against it, so a later change of slide size is not picked up while the form is open.
        /// </summary>
        private readonly float _slideWidth;
        /// <summary>
        /// Slide height in points, captured together with the width and used to centre the
        /// relationship, arrow and circular diagrams vertically.
        /// </summary>
        private readonly float _slideHeight;
        /// <summary>
        /// Count of pyramid rows currently on the pyramid tab; it also names the last numeric and
        /// label (numPyramidBoxesPerRowsN, lblRowN), which the add, remove and insert handlers look
        /// up by that name.
        /// </summary>
        private int _pyramidLinesNumber;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls, reads the slide size from the active presentation (so one must be
        /// open), fills the preview and colour panels for the first tab, and enables insert buttons
        /// by licence.
        /// </summary>
        public DiagramsForm()
        {
            // Starts at 3 because the designer places exactly three row inputs,
            // numPyramidBoxesPerRows1 to 3, on the pyramid tab.
            _pyramidLinesNumber = 3;
            HelpButton = true;
            InitializeComponent();

            // Must run after InitializeComponent, since the readonly size fields are assigned only
            // here and UpdatePreview below needs the tab control to exist.
            _slideWidth = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth;
            _slideHeight = ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight;

            UpdatePreview();
            UpdateColors();

            // These maxima match the fixed counts prebuilt by the insert handlers: 20 circles for
            // relationship and 50 arcs for circular; a larger value would ask for shapes that are
            // never created.
            numCircularArrow.Maximum = 50;
            numNumberOfOuterCircles.Maximum = 20;

            // Every insert button is enabled only with a valid licence; the two long chains just
            // split the buttons across lines.
            btnValueChainInsert.Enabled = btnInsertBattery.Enabled = btnInsertSphere.Enabled = LicenseManager.Instance.IsValidLicense;
            btnRelationShipInsert.Enabled = btnArrowsInsert.Enabled = btnInsertTrafficLight.Enabled = btnInsertGauge.Enabled = btnInsertRanking.Enabled = btnInsertThermometer.Enabled = btnCircularInsert.Enabled = btnHarveyInsert.Enabled = btnPyramidInsert.Enabled = btnRatingInsert.Enabled = LicenseManager.Instance.IsValidLicense;
            // A free-version licence re-enables only the pyramid and value chain buttons, after
            // the chains above may have disabled them.
            if (LicenseManager.Instance.IsFreeVersionLicense)
            {
                btnPyramidInsert.Enabled = btnValueChainInsert.Enabled = true;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Opens the diagrams help article through the shell, which hands the link to the default
        /// browser.
        /// </summary>
        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            Process.Start("https://support.slidetools.example/support/solutions/articles/80001021574-diagrams");
        }

        /// <summary>
        /// With KeyPreview on, Enter anywhere in the form inserts the diagram of the current tab,
        /// but only with a valid licence; the free-version buttons do not get this shortcut.
        /// </summary>
        private void DiagramsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || !LicenseManager.Instance.IsValidLicense) return;
            // Indexes follow the order in which InitializeComponent adds the tab pages, and must
            // stay in step with UpdatePreview when a tab is added or moved.
            switch (tabControlDiagrams.SelectedIndex)
            {
                case 0:
                    btnValueChainInsert_Click(sender, e);
                    break;
                case 1:
                    btnRelationShipInsert_Click(sender, e);
                    break;
                case 2:
                    btnRatingInsert_Click(sender, e);
                    break;
                case 3:
                    btnArrowsInsert_Click(sender, e);
                    break;
                case 4:
                    btnCircularInsert_Click(sender, e);
                    break;
                case 5:
                    btnHarveyInsert_Click(sender, e);
                    break;
                case 6:
                    btnPyramidInsert_Click(sender, e);
                    break;
                case 7:
                    btnInsertGauge_Click(sender, e);
                    break;
                case 8:
                    btnInsertTrafficLight_Click(sender, e);
                    break;
                case 9:
                    btnInsertRanking_Click(sender, e);
                    break;
                case 10:
                    btnInsertThermometer_Click(sender, e);
                    break;
                case 11:
                    btnInsertBattery_Click(sender, e);
                    break;
                case 12:
                    btnInsertSphere_Click(sender, e);
                    break;
                // Any index without a tab throws, so a new tab must be added to this switch as
                // well.
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Asks the colour helper for a fill colour; a null result leaves the panel unchanged. Only
        /// this relationship panel is read back at insert time, for the middle circle.
        /// </summary>
        private void panelRelationShipColor_Click(object sender, EventArgs e)
        {
            PuColor color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(shapeFillColor: true);
            if (color != null)
            {
                panelRelationShipColor.BackColor = color.Color;
            }
        }

        /// <summary>
        /// Builds 20 outer circles on a ring plus a middle circle and the lines between them,
        /// groups them, then hides the circles and spokes beyond the requested count, so the group
        /// always has the same 20 tagged members.
        /// </summary>
        private void btnRelationShipInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a relationship diagram");
            SlideHelper.UnSelectShapes();

            // The numeric's minimum is 2 and the constructor caps it at 20, so the angle step
            // below never divides by zero.
            var numberOfOuterCircles = (int)numNumberOfOuterCircles.Value;
            float ovalSize = 80;
            var circles = new List<Shape>();
            // Always creates 20 circles whatever the count; index i past the count wraps round the
            // ring and lands on the same place as circle i minus count, and those extras are
            // hidden later.
            for (var i = 1; i <= 20; i++)
            {
                // Circle i sits at angle -π/2 + i·2π/count; with count 4, i = 1 gives 0 (right), i
                // = 2 gives π/2 (below) and i = 4 gives -π/2+2π (top).
                var x = (float)Math.Cos(-Math.PI / 2 + (i * 2 * Math.PI / numberOfOuterCircles));
                var y = (float)Math.Sin(-Math.PI / 2 + (i * 2 * Math.PI / numberOfOuterCircles));
                // The ring radius is 1.875 × 80 = 150 points. Left is shifted by half the 80-point
                // diameter, but top is not, so the ring is centred 40 points below mid-slide,
                // level with the middle circle.
                var shape = SlideHelper.AddShape(MsoAutoShapeType.msoShapeOval, _slideWidth / 2 - ovalSize / 2 + ovalSize * (float)(1.875 * x), _slideHeight / 2 + ovalSize * (float)(1.875 * y), ovalSize, ovalSize);
                // Numbered tag values let the hide pass below find circle i again inside the group
                // by tag, not by position.
                shape.Tags.Add("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                shape.Line.Visible = Core.MsoTriState.msoFalse;
                shape.Fill.ForeColor.SetColor(OfficeGlobals.Instance.ColorHelper.CurrentColor);
                shape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.WhiteColor);
                shape.TextFrame.TextRange.Font.Size = 14;
                shape.TextFrame.TextRange.Text = Translations.DEFAULT_TEXT_IN_SHAPE;
                // Select(false) adds to the current selection rather than replacing it; the final
                // Group call groups whatever is selected.
                shape.Select(false);
                circles.Add(shape);
            }

            // Top is half the slide height, not minus half the diameter, which matches the
            // unadjusted tops of the outer circles so the spokes meet at its centre.
            var shapeMiddleCircle = SlideHelper.AddShape(MsoAutoShapeType.msoShapeOval, _slideWidth / 2 - ovalSize / 2, _slideHeight / 2, ovalSize, ovalSize);
            shapeMiddleCircle.Tags.Add("POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE", "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE");

            shapeMiddleCircle.Line.Visible = Core.MsoTriState.msoFalse;
            // Unlike the outer circles, which use the helper's current colour, the middle circle
            // takes the colour shown in this tab's panel.
            shapeMiddleCircle.Fill.ForeColor.SetColor(new PuColor(panelRelationShipColor.BackColor));
            shapeMiddleCircle.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.WhiteColor);
            shapeMiddleCircle.TextFrame.TextRange.Font.Size = 14;
            shapeMiddleCircle.TextFrame.TextRange.Text = Translations.DEFAULT_TEXT_IN_SHAPE;

            shapeMiddleCircle.Select(false);

            // Second pass, after all circles exist, so circle i can be joined to circle i+1 and to
            // the middle circle by their centres (Left/Top plus 40).
            for (var i = 1; i <= 20; i++)
            {
                var shape = circles[i - 1];
                Shape line;
                // Circle 20 closes the ring back to circle 1, so there are 20 outer lines in all.
                if (i < 20)
                {
                    var secondShape = circles[i];
                    line = SlideHelper.AddLine(shape.Left + ovalSize / 2, shape.Top + ovalSize / 2, secondShape.Left + ovalSize / 2, secondShape.Top + ovalSize / 2);
                }
                else
                {
                    var firstShape = circles[0];
                    line = SlideHelper.AddLine(shape.Left + ovalSize / 2, shape.Top + ovalSize / 2, firstShape.Left + ovalSize / 2, firstShape.Top + ovalSize / 2);
                }

                line.Line.Weight = 1;
                line.Line.ForeColor.SetColor(ColorHelper.BlackColor);
                // Lines go behind the circles so that they start and end visibly at the circle
                // edges.
                line.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
                line.SetLineStraight();
                line.Tags.Add("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{i}");
                line.Select(false);

                // The spoke from circle i to the middle circle; its visibility follows circle i in
                // the hide pass.
                var secondLine = SlideHelper.AddLine(shape.Left + ovalSize / 2, shape.Top + ovalSize / 2, shapeMiddleCircle.Left + ovalSize / 2, shapeMiddleCircle.Top + ovalSize / 2);
                secondLine.Line.Weight = 1;
                secondLine.Line.ForeColor.SetColor(ColorHelper.BlackColor);
                secondLine.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
                secondLine.SetLineStraight();
                secondLine.Select(false);
                secondLine.Tags.Add("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{i}");
            }

            // Groups the whole selection built above: 21 circles and 40 lines. Locking the aspect
            // ratio keeps the ring round when the group is resized.
            var group = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            group.LockAspectRatio = Core.MsoTriState.msoTrue;

            for (var i = 1; i <= 20; i++)
            {
                var innerShape = ShapeHelper.GetShape(group.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                // Circles past the chosen count are hidden, not deleted, so all 20 tags stay
                // present in the group.
                if (i > numberOfOuterCircles)
                {
                    innerShape.Visible = Core.MsoTriState.msoFalse;
                }
                // Every outer ring line is hidden whatever the count, so the inserted diagram
                // shows only spokes.
                ShapeHelper.GetShape(group.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{i}").Visible = Core.MsoTriState.msoFalse;
                var innerLine = ShapeHelper.GetShape(group.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{i}");
                if (i > numberOfOuterCircles)
                {
                    innerLine.Visible = Core.MsoTriState.msoFalse;
                }
            }

            // The contextual tag on the group identifies it as a relationship diagram.
            group.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_RELATION_SHIP");
            group.Select(Core.MsoTriState.msoTrue);
            FeatureUsageHelper.Update("PPT.DIAGRAMS.RELATIONSHIP.INSERT");
            Close();
        }

        /// <summary>
        /// Same picker as the relationship panel; the arrow builder does not read this panel and
        /// uses the helper's current colour.
        /// </summary>
        private void panelColorArrows_Click(object sender, EventArgs e)
        {
            PuColor color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(shapeFillColor: true);
            if (color != null)
            {
                panelColorArrows.BackColor = color.Color;
            }
        }

        /// <summary>
        /// Builds n circular arrows that share one centre and rotate in even steps. Each arrow has
        /// the previous arrow's copy subtracted from it, which needs PowerPoint 2013 or later and
        /// VBA project access. A failure removes the shapes made so far.
        /// </summary>
        private void btnArrowsInsert_Click(object sender, EventArgs e)
        {
            if (!CanCreateMacro()) return;
            LogHelper.Information("Inserting an arrow diagram");
            SlideHelper.UnSelectShapes();

            // List1 holds the duplicates and List2 the originals, in creation order; the catch
            // block deletes both if the VBA route is refused.
            var WorkAroundShapesList1 = new List<Shape>();
            var WorkAroundShapesList2 = new List<Shape>();
            try
            {
                var activeSlide = ConstantsPpt.Instance.ActiveSlide;
                var arrowsNumber = (int)numArrowsNumberOfArrows.Value;
                // A single 300-point square box centred on the slide is shared by every arrow;
                // only rotation tells them apart.
                const int arrowSize = 300;
                for (var i = 1; i <= arrowsNumber; i++)
                {
                    var shape = SlideHelper.AddShape(activeSlide, Core.MsoAutoShapeType.msoShapeCircularArrow, _slideWidth / 2 - arrowSize / 2, _slideHeight / 2 - arrowSize / 2, arrowSize, arrowSize);
                    // The third adjustment sets how far the arrow sweeps: with 3 arrows it is
                    // -(180 - 120) = -60, and the rotation gives 120, 240 and 360 degrees.
                    shape.Adjustments[3] = (float)-(180 - 360 / (double)arrowsNumber);
                    shape.Rotation = i * 360 / (float)arrowsNumber;

                    // Duplicate offsets the copy, so it is moved back over the original to serve
                    // as an exact cutting template.
                    var duppedShape = shape.Duplicate()[1];
                    duppedShape.Left = shape.Left;
                    duppedShape.Top = shape.Top;

                    shape.Tags.Add("POWER_USER_DIAGRAM_ARROWS_ARROW", "POWER_USER_DIAGRAM_ARROWS_ARROW");
                    duppedShape.Tags.Add("POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE", "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE");
                    WorkAroundShapesList1.Add(duppedShape);
                    WorkAroundShapesList2.Add(shape);

                    // From the second arrow on, the previous arrow's duplicate is cut out of the
                    // current arrow, so neighbours do not overlap.
                    if (i > 1)
                    {
                        // Select(true) replaces the selection with the current arrow, then the
                        // previous duplicate is added; merge commands keep the first-selected
                        // shape and cut the others away.
                        shape.Select(true);
                        WorkAroundShapesList1[i - 2].Select(false);

                        activeSlide.Shapes.Range(new object[] { ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_ARROWS_ARROW", "POWER_USER_DIAGRAM_ARROWS_ARROW").Name, ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE", "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE").Name });

                        // Runs the merge command through the temporary VBA macro; a refused VBA
                        // project throws here and reaches the catch block.
                        WorkAroundExecuteMso("ShapesSubtract");
                        // The merged result is what stays selected, so tagging the selection marks
                        // arrow i for the styling pass below.
                        ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Tags.Add("POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_KEY", $"POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_VALUE_{i}");
                    }
                }
                // The first arrow could not be cut inside the loop because the last duplicate did
                // not exist yet; these one-off tags let it be found now to close the circle.
                WorkAroundShapesList2[0].Tags.Add("POWER_USER_DIAGRAM_ARROWS_ARROW_1", "POWER_USER_DIAGRAM_ARROWS_ARROW_1");
                WorkAroundShapesList1[arrowsNumber - 1].Tags.Add("POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE_N", "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE_N");

                // The first arrow and the last duplicate are selected by name, then the same
                // subtract runs and its result is tagged as arrow 1.
                activeSlide.Shapes.Range(new object[] { ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_ARROWS_ARROW_1", "POWER_USER_DIAGRAM_ARROWS_ARROW_1").Name, ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE_N", "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE_N").Name }).Select(true);
                WorkAroundExecuteMso("ShapesSubtract");
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Tags.Add("POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_KEY", $"POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_VALUE_{1}");

                // Styling pass over the n final arrows found by tag, adding each to the selection
                // and putting a 100×20 caption box over it.
                for (var i = 1; i <= arrowsNumber; i++)
                {
                    var finalArrow = ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_KEY", $"POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_VALUE_{i}");
                    finalArrow.Fill.ForeColor.SetColor(OfficeGlobals.Instance.ColorHelper.CurrentColor);
                    finalArrow.Line.ForeColor.SetColor(ColorHelper.WhiteColor);
                    finalArrow.Line.Weight = 1;
                    finalArrow.Line.DashStyle = Core.MsoLineDashStyle.msoLineSolid;
                    finalArrow.Select(false);

                    // The caption is centred on the arrow's bounding box: left = centre x - 50 and
                    // top = centre y - 10, half of the 100×20 box.
                    var textBox = SlideHelper.AddShape(activeSlide, Core.MsoAutoShapeType.msoShapeRectangle, (float)(finalArrow.Left + finalArrow.Width * (1f / 2f)) - 50, (float)(finalArrow.Top + finalArrow.Height * (1f / 2f)) - 10, 100, 20);
                    textBox.Fill.Visible = Core.MsoTriState.msoFalse;
                    textBox.Line.Visible = Core.MsoTriState.msoFalse;
                    textBox.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BlackColor);
                    textBox.TextFrame.TextRange.Font.Size = 12;
                    textBox.TextFrame.TextRange.Text = Translations.DEFAULT_TEXT_IN_SHAPE;
                    textBox.Select(false);
                }

                // Groups all arrows and captions, which were left selected with Select(false).
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group().Select(Core.MsoTriState.msoTrue);
                FeatureUsageHelper.Update("PPT.DIAGRAMS.ARROWS.INSERT");
            }
            catch (Exception exception)
            {
                // Only this exact message counts as the VBA-access refusal; any other exception,
                // even a localised one, goes to the generic error notification.
                if (exception.Message == "Programmatic access to Visual Basic Project is not trusted.")
                {
                    // Deletes the duplicates and then the originals, newest first, before telling
                    // the user how to allow VBA access.
                    for (var i = WorkAroundShapesList1.Count - 1; i >= 0; i--)
                    {
                        WorkAroundShapesList1[i].Delete();
                    }

                    for (var i = WorkAroundShapesList2.Count - 1; i >= 0; i--)
                    {
                        WorkAroundShapesList2[i].Delete();
                    }

                    AddVbaLimitationNotification();
                }
                else
                {
                    NotificationManager.AddErrorNotification(exception);
                }
            }
            finally
            {
                // The form closes whether the insert succeeded or failed.
                Close();
            }
        }

        private void panelColorValueChain_Click(object sender, EventArgs e)
        {
            PuColor color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(shapeFillColor: true);
            if (color != null)
            {
                panelColorValueChain.BackColor = color.Color;
            }
        }

        /// <summary>
        /// Lays out a row of chevrons across the slide with 40-point side margins and a borderless
        /// text box under each one, then groups them.
        /// </summary>
        private void btnValueChainInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a value chain diagram");
            SlideHelper.UnSelectShapes();

            const int shapeHeight = 70;
            double diagramWidth = _slideWidth - 80;
            var chevronNumber = (int)numValueChainNumberOfChevrons.Value;
            // Neighbouring chevrons overlap by 10 points, so the width is widened to absorb the
            // overlaps: slide 960 gives 880 of space, and 6 chevrons give (880 + 50) / 6 = 155
            // each, stepped by 145, so the last ends at 920.
            var shapeWidth = (float)((diagramWidth + (10 * (chevronNumber - 1))) / chevronNumber);
            var firstShapeList = new List<Shape>();
            var secondShapeList = new List<Shape>();
            for (var i = 1; i <= chevronNumber; i++)
            {
                // Only the first shape is a pentagon, so the row starts with a flat left edge; the
                // rest are chevrons that nest into the one before.
                var shape = SlideHelper.AddShape(i == 1 ? Core.MsoAutoShapeType.msoShapePentagon : Core.MsoAutoShapeType.msoShapeChevron, 40 + ((i - 1) * (shapeWidth - 10)), 150, shapeWidth, shapeHeight);
                // Adjustment 1 sets how deep the point of each pentagon and chevron is.
                shape.Adjustments[1] = 0.2f;
                shape.Fill.ForeColor.SetColor(OfficeGlobals.Instance.ColorHelper.CurrentColor);
                shape.Line.Visible = Core.MsoTriState.msoFalse;
                shape.TextFrame.TextRange.Text = string.Format(Translations.PHASE_X, i);
                shape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.WhiteColor);

                // The text box sits 80 points below the chevron top, under the same column, and is
                // 10 points narrower so that neighbouring boxes do not overlap.
                var textBox = SlideHelper.AddShape(Core.MsoAutoShapeType.msoShapeRectangle, 40 + ((i - 1) * (shapeWidth - 10)), 230, shapeWidth - 10, 200);
                textBox.Fill.Visible = Core.MsoTriState.msoFalse;
                textBox.Line.Visible = Core.MsoTriState.msoFalse;
                textBox.TextFrame.TextRange.Text = Translations.DEFAULT_TEXT_IN_SHAPE;
                textBox.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BlackColor);
                textBox.TextFrame.TextRange.Font.Size = 12;
                textBox.TextFrame2.VerticalAnchor = Core.MsoVerticalAnchor.msoAnchorTop;
                textBox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment.ppAlignLeft;
                textBox.TextFrame.TextRange.ParagraphFormat.Bullet.Type = Microsoft.Office.Interop.PowerPoint.PpBulletType.ppBulletUnnumbered;
                textBox.TextFrame2.MarginBottom = 0;
                textBox.TextFrame2.MarginLeft = 0;
                textBox.TextFrame2.MarginRight = 0;
                textBox.TextFrame2.MarginTop = 0;

                shape.Select(false);
                firstShapeList.Add(shape);
                textBox.Select(false);
                secondShapeList.Add(textBox);
            }

            // Chevrons and text boxes were added to the selection one by one and are grouped here.
            ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group().Select(Core.MsoTriState.msoTrue);
            FeatureUsageHelper.Update("PPT.DIAGRAMS.VALUE_CHAINS.INSERT");
            Close();
        }

        private void panelColorRating_Click(object sender, EventArgs e)
        {
            PuColor color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(shapeFillColor: true);
            if (color != null)
            {
                panelColorRating.BackColor = color.Color;
            }
        }

        /// <summary>
        /// Builds a rating grid: numbered header cells across the top, one line per criterion with
        /// a red marker on it, criterion labels on the left, and end labels on the header row.
        /// </summary>
        private void btnRatingInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a rating diagram");
            SlideHelper.UnSelectShapes();

            var rateFrom1To = (int)numRatingRateFrom1To.Value;
            var numberOfCriteria = (int)numRatingNumberOfCriteria.Value;
            var firstShapeLeft = (float)130;
            var firstShapeTop = (float)180;
            // The width left over after margins and a one-point gap per cell is shared out: slide
            // 960 with rating 10 gives (960 - 80 - 180 - 10) / 10 = 69, stepped by 70 from x =
            // 130.
            var firstShapeWidth = (_slideWidth - 80 - 180 - rateFrom1To) / rateFrom1To;
            const int lineWidth = 1;
            var firstShapeList = new List<Shape>();

            for (var i = 1; i <= rateFrom1To; i++)
            {
                // Header cells sit 30 points above firstShapeTop, with 1-point gaps between them.
                var shape = SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle, firstShapeLeft + ((i - 1) * (firstShapeWidth + lineWidth)), firstShapeTop - 30, firstShapeWidth, 30);
                shape.Fill.ForeColor.SetColor(OfficeGlobals.Instance.ColorHelper.CurrentColor);
                shape.Line.Visible = Core.MsoTriState.msoFalse;
                shape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.WhiteColor);
                shape.TextFrame.TextRange.Text = i.ToString();
                shape.TextFrame.TextRange.Font.Size = 12;
                shape.TextFrame2.VerticalAnchor = Core.MsoVerticalAnchor.msoAnchorMiddle;
                shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment.ppAlignCenter;
                shape.Select(false);
                firstShapeList.Add(shape);
            }

            var secondShapeLeft = (float)40;
            var secondShapeTop = (float)180;
            var secondShapeWidth = 90;
            var secondShapeHeight = 30;
            var radius = 20;
            for (var i = 1; i <= numberOfCriteria; i++)
            {
                // Criterion i's line lies 30·i points below the header, from x = 130 to 130 points
                // short of the slide's right edge.
                var shape = SlideHelper.AddLine(firstShapeLeft, firstShapeTop + (30 * i), _slideWidth - 40 - 90, firstShapeTop + (30 * i));
                shape.Line.Weight = 2.5f;
                shape.Line.ForeColor.SetColor(ColorHelper.BlackColor);
                shape.Select(false);

                // The 20-point red marker is centred over the first header cell, i.e. on rating 1.
                var circle = SlideHelper.AddShape(MsoAutoShapeType.msoShapeOval, firstShapeLeft + (firstShapeWidth / 2) - (radius / 2), (firstShapeTop + (30 * i) - (radius / 2)), radius, radius);
                circle.Line.Visible = Core.MsoTriState.msoFalse;
                circle.Fill.ForeColor.SetColor(ColorHelper.RedColor);
                circle.Select(false);

                // The 90×30 label at x = 40 is centred on the criterion line.
                var shape2 = SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle, secondShapeLeft, (firstShapeTop + (30 * i)) - (secondShapeHeight / 2), secondShapeWidth, secondShapeHeight);
                shape2.Fill.Visible = Core.MsoTriState.msoFalse;
                shape2.Line.Visible = Core.MsoTriState.msoFalse;
                shape2.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BlackColor);
                shape2.TextFrame.TextRange.Font.Size = 12;
                shape2.TextFrame.TextRange.Text = string.Format(Translations.CRITERIA_X, i);
                shape2.Select(false);
            }

            // The end label that shares the left column with the criterion labels, on the header
            // row, reads "least important".
            var rightShape = SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle, secondShapeLeft, firstShapeTop - 30, secondShapeWidth, secondShapeHeight);
            rightShape.Fill.Visible = Core.MsoTriState.msoFalse;
            rightShape.Line.Visible = Core.MsoTriState.msoFalse;
            rightShape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BlackColor);
            rightShape.TextFrame.TextRange.Font.Size = 12;
            rightShape.TextFrame.TextRange.Text = Translations.LEAST_IMPORTANT;
            rightShape.Select(false);

            // The other end label starts right after the last header cell; firstShapeList is
            // non-empty because the rating minimum is 1.
            var leftShape = SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle, firstShapeList[rateFrom1To - 1].Left + firstShapeList[rateFrom1To - 1].Width, firstShapeTop - 30, secondShapeWidth, secondShapeHeight);
            leftShape.Fill.Visible = Core.MsoTriState.msoFalse;
            leftShape.Line.Visible = Core.MsoTriState.msoFalse;
            leftShape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BlackColor);
            leftShape.TextFrame.TextRange.Font.Size = 12;
            leftShape.TextFrame.TextRange.Text = Translations.MOST_IMPORTANT;
            leftShape.Select(false);

            ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group().Select(Core.MsoTriState.msoTrue);
            FeatureUsageHelper.Update("PPT.DIAGRAMS.RATING.INSERT");
            Close();
        }

        private void panelColorHarvey_Click(object sender, EventArgs e)
        {
            PuColor color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(shapeFillColor: true);
            if (color != null)
            {
                panelColorHarvey.BackColor = color.Color;
            }
        }

        /// <summary>
        /// Hands the chosen fill percentage and the current colour to SlideHelper.InsertHarvey; if
        /// no radio is checked nothing is inserted, but the form still closes.
        /// </summary>
        private void btnHarveyInsert_Click(object sender, EventArgs e)
        {
            if (radbtnHarvey0.Checked)
            {
                SlideHelper.InsertHarvey(0, OfficeGlobals.Instance.ColorHelper.CurrentColor);
            }
            else if (radbtnHarvey25.Checked)
            {
                SlideHelper.InsertHarvey(25, OfficeGlobals.Instance.ColorHelper.CurrentColor);
            }
            else if (radbtnHarvey50.Checked)
            {
                SlideHelper.InsertHarvey(50, OfficeGlobals.Instance.ColorHelper.CurrentColor);
            }
            else if (radbtnHarvey75.Checked)
            {
                SlideHelper.InsertHarvey(75, OfficeGlobals.Instance.ColorHelper.CurrentColor);
            }
            else if (radbtnHarvey100.Checked)
            {
                SlideHelper.InsertHarvey(100, OfficeGlobals.Instance.ColorHelper.CurrentColor);
            }
            else if (radbtnHarveyCustom.Checked)
            {
                // The custom value comes from the numeric, which starts at 33 in the designer.
                SlideHelper.InsertHarvey((int)numHarveyPercentage.Value, OfficeGlobals.Instance.ColorHelper.CurrentColor);
            }

            Close();
        }

        /// <summary>
        /// The percentage box is shown only while Custom is the selected option.
        /// </summary>
        private void radBtnHarveyCustom_CheckedChanged(object sender, EventArgs e)
        {
            numHarveyPercentage.Visible = radbtnHarveyCustom.Checked;
        }

        /// <summary>
        /// Enter typed in the percentage box inserts at once.
        /// </summary>
        private void numHarveyPercentage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                btnHarveyInsert_Click(sender, e);
            }
        }

        private void panelColorPyramid_Click(object sender, EventArgs e)
        {
            PuColor color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(shapeFillColor: true);
            if (color != null)
            {
                panelColorPyramid.BackColor = color.Color;
            }
        }

        /// <summary>
        /// Builds a pyramid row by row. Each box is a rectangle intersected with a fresh copy of
        /// the full triangle through the VBA merge route, which needs PowerPoint 2013 or later and
        /// VBA project access.
        /// </summary>
        private void btnPyramidInsert_Click(object sender, EventArgs e)
        {
            if (!CanCreateMacro()) return;
            LogHelper.Information("Inserting a pyramid diagram");
            SlideHelper.UnSelectShapes();


            try
            {
                var activeSlide = ConstantsPpt.Instance.ActiveSlide;
                const int triangleHeight = 400;
                const int pyramidHeight = 330;
                // Integer division: 3 rows give 110 points each, but 7 rows give 47 (330 / 7
                // truncated), so the rows can stop a little short of the triangle's base.
                var rowHeight = pyramidHeight / _pyramidLinesNumber;
                var numberOfBox = new List<int>();
                for (var k = 1; k <= _pyramidLinesNumber; k++)
                {
                    // Reads row k's box count from the tab page by control name; rows added at run
                    // time follow the same naming.
                    var numericUpDown = tabPagePyramid.Controls[$"numPyramidBoxesPerRows{k}"] as NumericUpDown;
                    numberOfBox.Add((int)numericUpDown.Value);
                }

                for (var i = 1; i <= _pyramidLinesNumber; i++)
                {
                    for (var j = 1; j <= numberOfBox[i - 1]; j++)
                    {
                        // A new 400×330 triangle is made for every box because the intersect
                        // consumes both shapes.
                        var triangle = SlideHelper.AddShape(activeSlide, Core.MsoAutoShapeType.msoShapeIsoscelesTriangle, _slideWidth / 2 - 200, 150, triangleHeight, pyramidHeight);
                        // Inset from the triangle's left edge to where row i's bottom meets the
                        // slanted side: half-width × (rows - i) / rows; with 3 rows, row 1 gives
                        // 200 × 2/3 ≈ 133.3 and row 3 gives 0.
                        var bottomRight = (float)(triangle.Width / 2f) * (float)(Convert.ToDecimal(_pyramidLinesNumber - i) / Convert.ToDecimal(_pyramidLinesNumber));
                        // The row's bottom width, 400 - 2 × inset, is split evenly among its
                        // boxes: with 3 rows, row 1 with one box is 133.3 wide and row 3 with
                        // three boxes has 133.3 each.
                        var sectorWidth = (triangleHeight - (2 * bottomRight)) / numberOfBox[i - 1];

                        // Box j of row i is placed at the inset plus (j-1) sector widths, with its
                        // top at (i-1) row heights below the triangle top.
                        var box = SlideHelper.AddShape(activeSlide, Core.MsoAutoShapeType.msoShapeRectangle, triangle.Left + bottomRight + ((j - 1) * sectorWidth), triangle.Top + ((i - 1) * rowHeight), sectorWidth, rowHeight);

                        triangle.Tags.Add("POWER_USER_DIAGRAM_PYRAMID_BIG_TRIANGLE", "POWER_USER_DIAGRAM_PYRAMID_BIG_TRIANGLE");
                        box.Tags.Add("POWER_USER_DIAGRAM_PYRAMID_SHAPE", "POWER_USER_DIAGRAM_PYRAMID_SHAPE");
                        // The triangle replaces the selection and the box is added, so the
                        // intersect acts on just this pair.
                        triangle.Select(true);
                        box.Select(false);
                        activeSlide.Shapes.Range(new object[] { ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_PYRAMID_SHAPE", "POWER_USER_DIAGRAM_PYRAMID_SHAPE").Name, ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_PYRAMID_BIG_TRIANGLE", "POWER_USER_DIAGRAM_PYRAMID_BIG_TRIANGLE").Name });


                        // Intersect leaves only the part of the rectangle inside the triangle,
                        // which gives the slanted ends of the pyramid rows.
                        WorkAroundExecuteMso("ShapesIntersect");

                        var combinaisonTag = $"POWER_USER_DIAGRAM_PYRAMID_COMBINATION_VALUE_{i}-{j}";
                        // The result is the current selection; its row-box tag (e.g. 2-1) lets the
                        // shape be looked up and styled now and reselected later.
                        ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Tags.Add("POWER_USER_DIAGRAM_PYRAMID_COMBINATION_KEY", combinaisonTag);
                        var shape = ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_PYRAMID_COMBINATION_KEY", combinaisonTag);
                        shape.Fill.ForeColor.SetColor(OfficeGlobals.Instance.ColorHelper.CurrentColor);
                        shape.Line.ForeColor.SetColor(ColorHelper.WhiteColor);
                        shape.Line.DashStyle = Core.MsoLineDashStyle.msoLineSolid;
                        shape.TextFrame.TextRange.Text = Translations.DEFAULT_TEXT_IN_SHAPE;
                        shape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.WhiteColor);
                        shape.TextFrame.TextRange.Font.Size = 12;
                    }
                }

                // Each intersect left only its own result selected, so all pieces are found by tag
                // and added back to the selection before grouping.
                for (var i = 1; i <= _pyramidLinesNumber; i++)
                {
                    for (var j = 1; j <= numberOfBox[i - 1]; j++)
                    {
                        ShapeHelper.GetShape(activeSlide.Shapes, "POWER_USER_DIAGRAM_PYRAMID_COMBINATION_KEY", $"POWER_USER_DIAGRAM_PYRAMID_COMBINATION_VALUE_{i}-{j}").Select(false);
                    }
                }
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group().Select(Core.MsoTriState.msoTrue);
                FeatureUsageHelper.Update("PPT.DIAGRAMS.PYRAMID.INSERT");
                Close();
            }
            catch (Exception exception)
            {
                // On the VBA-access message, whatever is selected at that moment is deleted. The
                // form closes only on the success path.
                if (exception.Message == "Programmatic access to Visual Basic Project is not trusted.")
                {
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.Delete();
                    AddVbaLimitationNotification();
                }
                else
                {
                    NotificationManager.AddErrorNotification(exception);
                }
            }
        }

        /// <summary>
        /// Gate for the merge-based diagrams: true for Office 2013 or later, otherwise posts an
        /// error notification and returns false so the caller stops before touching the slide.
        /// </summary>
        private bool CanCreateMacro()
        {
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.Office2013) return true;
            NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_MUST_HAVE_POWERPOINT_2013_OR_HIGHER_TO_CREATE_THIS_DIAGRAM, Translations.NOTIFICATION_TITLE_YOU_MUST_HAVE_POWERPOINT_2013_OR_HIGHER_TO_CREATE_THIS_DIAGRAM, NotificationType.Error, 7));
            return false;
        }

        /// <summary>
        /// Posts the error asking the user to allow VBA project object model access; the
        /// string-format fills its placeholder with a line break.
        /// </summary>
        private void AddVbaLimitationNotification()
        {
            NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_DUE_TO_SOME_POWERPOINT_LIMITATIONS_TO_CREATE_THIS_DIAGRAM_YOU_NEED_TO_GIVE_US_ACCESS_TO_THE_VBA_PROJECT_OBJECT_MODELXGO_TO_FILE_OPTIONS_TRUST_CENTER_TRUST_CENTER_SETTINGS_MACRO_SETTINGS_TRUST_ACCESS_TO_THE_VBA_PROJECT_OBJECT_MODEL, Environment.NewLine),
                Translations.NOTIFICATION_TITLE_DUE_TO_SOME_POWERPOINT_LIMITATIONS_TO_CREATE_THIS_DIAGRAM_YOU_NEED_TO_GIVE_US_ACCESS_TO_THE_VBA_PROJECT_OBJECT_MODELXGO_TO_FILE_OPTIONS_TRUST_CENTER_TRUST_CENTER_SETTINGS_MACRO_SETTINGS_TRUST_ACCESS_TO_THE_VBA_PROJECT_OBJECT_MODEL, NotificationType.Error, 10));
        }

        /// <summary>
        /// Runs a ribbon command by name through a temporary macro, because the merge commands are
        /// reached only through CommandBars.ExecuteMso. Access to VBProject throws when VBA access
        /// is not trusted, and the callers catch that by message.
        /// </summary>
        private void WorkAroundExecuteMso(string methodName)
        {
            // *********************************************
            // This is a workaround for a PowerPoint specific limitation
            //since Power Point _shapes collection does not work with a logical operator (subtract, intersect, and so on).
            // We're using the CommandBars.ExecuteMso("ShapesIntersect")
            // Since we can't use macros without breaking Power Point's security level, we create on the fly a utility macro
            // and delete it right after. Note that this macro is just a call to CommandBars.ExecuteMso("ShapesIntersect").
            // *********************************************
            if (ConstantsPpt.Instance.Module == null)
            {
                // we create the macro
                ConstantsPpt.Instance.Module = ((Vbe._VBProject)ConstantsPpt.Instance.Application.ActivePresentation.VBProject).VBComponents.Add(Vbe.vbext_ComponentType.vbext_ct_StdModule);
                // A module is created only when the shared slot is empty, which is every call
                // unless an earlier call threw before its cleanup.
                ConstantsPpt.Instance.Module.Name = "POWERUSER4BAF781E984347B086B7A";
            }

            ((Vbe._CodeModule)ConstantsPpt.Instance.Module.CodeModule).AddFromString(GetMacro(methodName));

            // The macro is run in the active presentation by the name GetMacro generated, which
            // quotes the presentation name and prefixes MacroPowerUser.
            ConstantsPpt.Instance.Application.Run($"'{ConstantsPpt.Instance.Application.ActivePresentation.Name}'!MacroPowerUser{methodName}");
            //delete the code we've added and remove the component
            ((Vbe._CodeModule)ConstantsPpt.Instance.Module.CodeModule).DeleteLines(1, ((Vbe._CodeModule)ConstantsPpt.Instance.Module.CodeModule).CountOfLines);
            ((Vbe._CodeModule)ConstantsPpt.Instance.Module.CodeModule).InsertLines(1, $"'{Translations.PLEASE_DO_NOT_INSERT_ANY_MACROS_IN_THIS_MODULE_IT_WILL_OFTEN_BE_DELETED}");
            ((Vbe._VBComponents)((Vbe._VBProject)ConstantsPpt.Instance.Application.ActivePresentation.VBProject).VBComponents).Remove(ConstantsPpt.Instance.Module);
            // Clearing the shared slot makes the next call build a new module, since the component
            // has just been removed from the project.
            ConstantsPpt.Instance.Module = null;
        }

        /// <summary>
        /// Builds a one-call VBA sub; for "ShapesSubtract" it yields Sub
        /// MacroPowerUserShapesSubtract() that calls CommandBars.ExecuteMso ("ShapesSubtract"),
        /// whose name must match the Run call above.
        /// </summary>
        private static string GetMacro(string methodName)
        {
            var sb = new StringBuilder();
            sb.Append("Sub MacroPowerUser" + methodName + "()" + Environment.NewLine);
            sb.Append("  CommandBars.ExecuteMso (\"" + methodName + "\") " + Environment.NewLine);
            sb.Append("End Sub");
            return sb.ToString();
        }

        /// <summary>
        /// Removes the last row's numeric and label by name, but never goes below three rows;
        /// disposing a control also takes it off the tab page.
        /// </summary>
        private void btnPyramidRemoveRow_Click(object sender, EventArgs e)
        {
            if (_pyramidLinesNumber > 3)
            {
                ((NumericUpDown)tabPagePyramid.Controls[$"numPyramidBoxesPerRows{_pyramidLinesNumber}"]).Dispose();
                ((Label)tabPagePyramid.Controls[$"lblRow{_pyramidLinesNumber}"]).Dispose();
                _pyramidLinesNumber--;
            }
            else
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_MUST_HAVE_AT_LEAST_THREE_ROWS_TO_CREATE_A_PYRAMID, Translations.NOTIFICATION_TITLE_YOU_MUST_HAVE_AT_LEAST_THREE_ROWS_TO_CREATE_A_PYRAMID, NotificationType.Error, 7));
            }
        }

        /// <summary>
        /// Adds row inputs up to a limit of ten, copying the first row's position and size and
        /// stacking each new row below the last.
        /// </summary>
        private void btnPyramidAddARow_Click(object sender, EventArgs e)
        {
            if (_pyramidLinesNumber < 10)
            {
                // The new row's Y is row 1's Y + count × (height + 5); with row 1 at 31 and height
                // 20, the fourth row lands at 31 + 3 × 25 = 106.
                NumericUpDown numberBox = new NumericUpDown
                {
                    Minimum = 1,
                    Location = new Point(numPyramidBoxesPerRows1.Location.X, numPyramidBoxesPerRows1.Location.Y + (_pyramidLinesNumber * (numPyramidBoxesPerRows1.Size.Height + 5))),
                    Size = numPyramidBoxesPerRows1.Size,
                    Visible = true
                };
                var label = new Label { Location = new Point(lblRow1.Location.X, numPyramidBoxesPerRows1.Location.Y + (_pyramidLinesNumber * (numPyramidBoxesPerRows1.Size.Height + 5))), Size = new Size(lblRow1.Width + 10, lblRow1.Height) };
                _pyramidLinesNumber++;
                // The count is incremented first, so the new row defaults to its own row number of
                // boxes, e.g. the fourth row gets 4.
                numberBox.Value = _pyramidLinesNumber;
                // The names must follow the numPyramidBoxesPerRowsN and lblRowN patterns, because
                // the insert and remove handlers find rows only by these names.
                numberBox.Name = $"numPyramidBoxesPerRows{_pyramidLinesNumber}";
                label.Name = $"lblRow{_pyramidLinesNumber}";
                label.Text = string.Format(Translations.ROW_X, _pyramidLinesNumber);
                tabPagePyramid.Controls.Add(numberBox);
                tabPagePyramid.Controls.Add(label);
            }
            else
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_FOR_PERFORMANCE_ISSUES_WE_HAVE_LIMITED_THE_NUMBER_OF_ROWS_IN_PYRAMID_TO_TEN, Translations.NOTIFICATION_TITLE_FOR_PERFORMANCE_ISSUES_WE_HAVE_LIMITED_THE_NUMBER_OF_ROWS_IN_PYRAMID_TO_TEN, NotificationType.Error, 7));
            }
        }

        private void panelColorCircular_Click(object sender, EventArgs e)
        {
            PuColor color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(shapeFillColor: true);
            if (color != null)
            {
                panelColorCircular.BackColor = color.Color;
            }
        }

        /// <summary>
        /// Builds a ring of 50 block arcs, each spanning 360/n degrees, groups them, and hides
        /// every arc past n, so the group always has 50 members.
        /// </summary>
        private void btnCircularInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a circular diagram");
            SlideHelper.UnSelectShapes();

            var circularNumber = (int)numCircularArrow.Value;

            // Fixed at 50, matching the numeric maximum set in the constructor.
            for (var i = 1; i <= 50; i++)
            {
                var shape = SlideHelper.AddShape(Core.MsoAutoShapeType.msoShapeBlockArc, (_slideWidth / 2) - 150, (_slideHeight / 2) - 150, 300, 300);
                // Adjustments 1 and 2 set the arc's start and end angles; with 6 divisions, arc 1
                // spans 0–60 and arc 6 spans 300–360. Arcs past n run beyond 360 and are hidden
                // later. Adjustment 3 sets the ring thickness.
                shape.Adjustments[3] = 0.25f;
                shape.Adjustments[2] = i * 360 / (float)circularNumber;
                shape.Adjustments[1] = (i * 360 / (float)circularNumber) - (360 / (float)circularNumber);
                shape.Tags.Add("POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY", $"POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_{i}");

                shape.Fill.ForeColor.SetColor(OfficeGlobals.Instance.ColorHelper.CurrentColor);
                shape.Line.ForeColor.SetColor(ColorHelper.WhiteColor);
                shape.Line.Weight = 2;
                shape.Line.DashStyle = Core.MsoLineDashStyle.msoLineSolid;
                shape.TextFrame.HorizontalAnchor = Core.MsoHorizontalAnchor.msoAnchorCenter;
                shape.TextFrame.TextRange.Text = Translations.DEFAULT_TEXT_IN_SHAPE;
                shape.TextFrame.TextRange.Font.Size = 12;
                shape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.WhiteColor);
                shape.Select(false);
            }

            var group = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            group.LockAspectRatio = Core.MsoTriState.msoTrue;
            // Group item i is taken to be the i-th arc created, as the arcs are grouped in
            // creation order; arcs past n stay in the group but are hidden.
            for (var i = 1; i <= 50; i++)
            {
                var innerShape = group.GroupItems[i];
                if (i > circularNumber)
                {
                    innerShape.Visible = Core.MsoTriState.msoFalse;
                }
            }
            group.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_CIRCULAR");

            group.Select(Core.MsoTriState.msoTrue);

            FeatureUsageHelper.Update("PPT.DIAGRAMS.CIRCULAR.INSERT");
            Close();
        }

        /// <summary>
        /// On tab change, loads the new tab's preview and resets all colour panels to the helper's
        /// current colour, discarding any colour picked on another tab.
        /// </summary>
        private void tabControlDiagrams_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePreview();
            UpdateColors();
        }

        /// <summary>
        /// All seven panels show the same shared current colour; only the relationship panel is
        /// read back when inserting.
        /// </summary>
        private void UpdateColors()
        {
            panelRelationShipColor.BackColor = panelColorValueChain.BackColor = panelColorRating.BackColor = panelColorPyramid.BackColor = panelColorHarvey.BackColor = panelColorCircular.BackColor = panelColorArrows.BackColor = OfficeGlobals.Instance.ColorHelper.CurrentColor.Color;
        }

        /// <summary>
        /// Uses the same index-to-tab mapping as DiagramsForm_KeyDown; the ranking tab fills three
        /// preview boxes.
        /// </summary>
        private void UpdatePreview()
        {
            switch (tabControlDiagrams.SelectedIndex)
            {
                case 0:
                    SetPreviewImage("preview_value_chain_diagram.png", pictureBoxPreviewValueChain);
                    break;
                case 1:
                    SetPreviewImage("preview_relationship_diagram.png", pictureBoxPreviewRelationShip);
                    break;
                case 2:
                    SetPreviewImage("preview_rating_diagram.png", pictureBoxPreviewRating);
                    break;
                case 3:
                    SetPreviewImage("preview_arrow_diagram.png", pictureBoxPreviewArrows);
                    break;
                case 4:
                    SetPreviewImage("preview_circular_diagram.png", pictureBoxPreviewCircular);
                    break;
                case 5:
                    SetPreviewImage("preview_harvey_ball_diagram.png", pictureBoxPreviewHarveyBall);
                    break;
                case 6:
                    SetPreviewImage("preview_pyramid_diagram.png", pictureBoxPreviewPyramid);
                    break;
                case 7:
                    SetPreviewImage("preview_gauge.png", pictureBoxGauge);
                    break;
                case 8:
                    SetPreviewImage("preview_traffic_light_crossroads.png", pictureBoxTrafficLight);
                    break;
                case 9:
                    SetPreviewImage("preview_ranking_star.png", pictureBoxRankingStar);
                    SetPreviewImage("preview_ranking_heart.png", pictureBoxRankingHeart);
                    SetPreviewImage("preview_ranking_circle.png", pictureBoxRankingCircle);
                    break;
                case 10:
                    SetPreviewImage("preview_thermometer.png", pictureBoxThermometer);
                    break;
                case 11:
                    SetPreviewImage("preview_battery.png", pictureBoxBattery);
                    break;
                case 12:
                    SetPreviewImage("preview_sphere.png", pictureBoxSphere);
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Loads an embedded image by its resource name under PuCommon.Resources.Diagrams; Zoom
        /// scales it to fit the box and keeps its aspect ratio.
        /// </summary>
        private void SetPreviewImage(string imageName, PictureBox pictureBox)
        {
            var image = ImageResourceHelper.GetImage($"PuCommon.Resources.Diagrams.{imageName}");
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.Image = image;
        }

        /// <summary>
        /// The form is closed before the dynamic shape is inserted, and usage is recorded only when
        /// the insert reports success.
        /// </summary>
        private void btnInsertGauge_Click(object sender, EventArgs e)
        {
            Close();
            if (SlideHelper.InsertDynamicShape("POWER_USER_CONTEXTUAL_SHAPES_GAUGE")) FeatureUsageHelper.Update("PPT.DIAGRAMS.GAUGE.INSERT");
        }

        private void btnInsertTrafficLight_Click(object sender, EventArgs e)
        {
            Close();
            if (SlideHelper.InsertDynamicShape("POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS")) FeatureUsageHelper.Update("PPT.DIAGRAMS.TRAFFIC_LIGHTS.INSERT");
        }

        private void btnInsertRanking_Click(object sender, EventArgs e)
        {
            Close();
            if (SlideHelper.InsertDynamicShape("POWER_USER_CONTEXTUAL_SHAPES_RANKING")) FeatureUsageHelper.Update("PPT.DIAGRAMS.RANKING.INSERT");
        }

        private void btnInsertThermometer_Click(object sender, EventArgs e)
        {
            Close();
            if (SlideHelper.InsertDynamicShape("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER")) FeatureUsageHelper.Update("PPT.DIAGRAMS.THERMOMETER.INSERT");
        }

        private void btnInsertBattery_Click(object sender, EventArgs e)
        {
            Close();
            if (SlideHelper.InsertDynamicShape("POWER_USER_CONTEXTUAL_SHAPES_BATTERY")) FeatureUsageHelper.Update("PPT.DIAGRAMS.BATTERY.INSERT");
        }

        private void btnInsertSphere_Click(object sender, EventArgs e)
        {
            Close();
            if (SlideHelper.InsertDynamicShape("POWER_USER_CONTEXTUAL_SHAPES_SPHERE")) FeatureUsageHelper.Update("PPT.DIAGRAMS.SPHERE.INSERT");
        }
        #endregion

        #region Designer

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container when disposing is true, then lets Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every tab and control and wires their events. It also sets each
        /// numeric's minimum and default: chevrons 2 and 6, outer circles 2 and 3, arrows 3 and 3,
        /// divisions 1 and 6, criteria 1 and 6, rating 1 and 10.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramsForm));
            this.tabControlDiagrams = new System.Windows.Forms.TabControl();
            this.tabPageValueChain = new System.Windows.Forms.TabPage();
            this.lblValueChainColor = new System.Windows.Forms.Label();
            this.panelColorValueChain = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewValueChain = new System.Windows.Forms.PictureBox();
            this.btnValueChainInsert = new System.Windows.Forms.Button();
            this.numValueChainNumberOfChevrons = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfChevrons = new System.Windows.Forms.Label();
            this.tabPageRelationShip = new System.Windows.Forms.TabPage();
            this.lblRelationShipColor = new System.Windows.Forms.Label();
            this.panelRelationShipColor = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewRelationShip = new System.Windows.Forms.PictureBox();
            this.btnRelationShipInsert = new System.Windows.Forms.Button();
            this.numNumberOfOuterCircles = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfOuterCircles = new System.Windows.Forms.Label();
            this.tabPageRating = new System.Windows.Forms.TabPage();
            this.lblRatingColor = new System.Windows.Forms.Label();
            this.panelColorRating = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewRating = new System.Windows.Forms.PictureBox();
            this.btnRatingInsert = new System.Windows.Forms.Button();
            this.numRatingRateFrom1To = new System.Windows.Forms.NumericUpDown();
            this.lblRateFrom1To = new System.Windows.Forms.Label();
            this.numRatingNumberOfCriteria = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfCriteria = new System.Windows.Forms.Label();
            this.tabPageArrows = new System.Windows.Forms.TabPage();
            this.lblArrowsColor = new System.Windows.Forms.Label();
            this.panelColorArrows = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewArrows = new System.Windows.Forms.PictureBox();
            this.btnArrowsInsert = new System.Windows.Forms.Button();
            this.numArrowsNumberOfArrows = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfArrows = new System.Windows.Forms.Label();
            this.tabPageCircular = new System.Windows.Forms.TabPage();
            this.lblCircularColor = new System.Windows.Forms.Label();
            this.panelColorCircular = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewCircular = new System.Windows.Forms.PictureBox();
            this.lblCircularArrow = new System.Windows.Forms.Label();
            this.btnCircularInsert = new System.Windows.Forms.Button();
            this.numCircularArrow = new System.Windows.Forms.NumericUpDown();
            this.tabPageHarvey = new System.Windows.Forms.TabPage();
            this.numHarveyPercentage = new System.Windows.Forms.NumericUpDown();
            this.lblHarveyColor = new System.Windows.Forms.Label();
            this.panelColorHarvey = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewHarveyBall = new System.Windows.Forms.PictureBox();
            this.btnHarveyInsert = new System.Windows.Forms.Button();
            this.radbtnHarveyCustom = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey75 = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey25 = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey100 = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey50 = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey0 = new System.Windows.Forms.RadioButton();
            this.tabPagePyramid = new System.Windows.Forms.TabPage();
            this.panelColorPyramid = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewPyramid = new System.Windows.Forms.PictureBox();
            this.lblRow3 = new System.Windows.Forms.Label();
            this.numPyramidBoxesPerRows3 = new System.Windows.Forms.NumericUpDown();
            this.btnPyramidRemoveRow = new System.Windows.Forms.Button();
            this.lblRow2 = new System.Windows.Forms.Label();
            this.lblRow1 = new System.Windows.Forms.Label();
            this.btnPyramidAddARow = new System.Windows.Forms.Button();
            this.btnPyramidInsert = new System.Windows.Forms.Button();
            this.numPyramidBoxesPerRows2 = new System.Windows.Forms.NumericUpDown();
            this.numPyramidBoxesPerRows1 = new System.Windows.Forms.NumericUpDown();
            this.lblPyramidBoxesPerRows = new System.Windows.Forms.Label();
            this.lblPyramidNumberOfRows = new System.Windows.Forms.Label();
            this.tabPageGauge = new System.Windows.Forms.TabPage();
            this.pictureBoxGauge = new System.Windows.Forms.PictureBox();
            this.btnInsertGauge = new System.Windows.Forms.Button();
            this.tabPageTrafficLights = new System.Windows.Forms.TabPage();
            this.pictureBoxTrafficLight = new System.Windows.Forms.PictureBox();
            this.btnInsertTrafficLight = new System.Windows.Forms.Button();
            this.tabPageRanking = new System.Windows.Forms.TabPage();
            this.pictureBoxRankingCircle = new System.Windows.Forms.PictureBox();
            this.pictureBoxRankingHeart = new System.Windows.Forms.PictureBox();
            this.pictureBoxRankingStar = new System.Windows.Forms.PictureBox();
            this.btnInsertRanking = new System.Windows.Forms.Button();
            this.tabPageThermometer = new System.Windows.Forms.TabPage();
            this.pictureBoxThermometer = new System.Windows.Forms.PictureBox();
            this.btnInsertThermometer = new System.Windows.Forms.Button();
            this.tabPageBattery = new System.Windows.Forms.TabPage();
            this.pictureBoxBattery = new System.Windows.Forms.PictureBox();
            this.btnInsertBattery = new System.Windows.Forms.Button();
            this.tabPageSphere = new System.Windows.Forms.TabPage();
            this.pictureBoxSphere = new System.Windows.Forms.PictureBox();
            this.btnInsertSphere = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControlDiagrams.SuspendLayout();
            this.tabPageValueChain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewValueChain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numValueChainNumberOfChevrons)).BeginInit();
            this.tabPageRelationShip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewRelationShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfOuterCircles)).BeginInit();
            this.tabPageRating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatingRateFrom1To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatingNumberOfCriteria)).BeginInit();
            this.tabPageArrows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewArrows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numArrowsNumberOfArrows)).BeginInit();
            this.tabPageCircular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewCircular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCircularArrow)).BeginInit();
            this.tabPageHarvey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHarveyPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewHarveyBall)).BeginInit();
            this.tabPagePyramid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewPyramid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows1)).BeginInit();
            this.tabPageGauge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGauge)).BeginInit();
            this.tabPageTrafficLights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTrafficLight)).BeginInit();
            this.tabPageRanking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRankingCircle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRankingHeart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRankingStar)).BeginInit();
            this.tabPageThermometer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThermometer)).BeginInit();
            this.tabPageBattery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBattery)).BeginInit();
            this.tabPageSphere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSphere)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlDiagrams
            // 
            this.tabControlDiagrams.Controls.Add(this.tabPageValueChain);
            this.tabControlDiagrams.Controls.Add(this.tabPageRelationShip);
            this.tabControlDiagrams.Controls.Add(this.tabPageRating);
            this.tabControlDiagrams.Controls.Add(this.tabPageArrows);
            this.tabControlDiagrams.Controls.Add(this.tabPageCircular);
            this.tabControlDiagrams.Controls.Add(this.tabPageHarvey);
            this.tabControlDiagrams.Controls.Add(this.tabPagePyramid);
            this.tabControlDiagrams.Controls.Add(this.tabPageGauge);
            this.tabControlDiagrams.Controls.Add(this.tabPageTrafficLights);
            this.tabControlDiagrams.Controls.Add(this.tabPageRanking);
            this.tabControlDiagrams.Controls.Add(this.tabPageThermometer);
            this.tabControlDiagrams.Controls.Add(this.tabPageBattery);
            this.tabControlDiagrams.Controls.Add(this.tabPageSphere);
            this.tabControlDiagrams.Location = new System.Drawing.Point(3, 3);
            this.tabControlDiagrams.Multiline = true;
            this.tabControlDiagrams.Name = "tabControlDiagrams";
            this.tabControlDiagrams.SelectedIndex = 0;
            this.tabControlDiagrams.Size = new System.Drawing.Size(415, 338);
            this.tabControlDiagrams.TabIndex = 0;
            this.tabControlDiagrams.SelectedIndexChanged += new System.EventHandler(this.tabControlDiagrams_SelectedIndexChanged);
            // 
            // tabPageValueChain
            // 
            this.tabPageValueChain.Controls.Add(this.lblValueChainColor);
            this.tabPageValueChain.Controls.Add(this.panelColorValueChain);
            this.tabPageValueChain.Controls.Add(this.pictureBoxPreviewValueChain);
            this.tabPageValueChain.Controls.Add(this.btnValueChainInsert);
            this.tabPageValueChain.Controls.Add(this.numValueChainNumberOfChevrons);
            this.tabPageValueChain.Controls.Add(this.lblNumberOfChevrons);
            this.tabPageValueChain.Location = new System.Drawing.Point(4, 40);
            this.tabPageValueChain.Name = "tabPageValueChain";
            this.tabPageValueChain.Size = new System.Drawing.Size(407, 294);
            this.tabPageValueChain.TabIndex = 2;
            this.tabPageValueChain.Text = Translations.VALUE_CHAIN;
            this.tabPageValueChain.UseVisualStyleBackColor = true;
            this.tabPageValueChain.Visible = false;
            // 
            // lblValueChainColor
            // 
            this.lblValueChainColor.AutoSize = true;
            this.lblValueChainColor.Location = new System.Drawing.Point(88, 43);
            this.lblValueChainColor.Name = "lblValueChainColor";
            this.lblValueChainColor.Size = new System.Drawing.Size(34, 13);
            this.lblValueChainColor.TabIndex = 2;
            this.lblValueChainColor.Text = Translations.COLOR_COLON;
            // 
            // panelColorValueChain
            // 
            this.panelColorValueChain.Location = new System.Drawing.Point(140, 43);
            this.panelColorValueChain.Name = "panelColorValueChain";
            this.panelColorValueChain.Size = new System.Drawing.Size(35, 35);
            this.panelColorValueChain.TabIndex = 3;
            this.panelColorValueChain.Click += new System.EventHandler(this.panelColorValueChain_Click);
            // 
            // pictureBoxPreviewValueChain
            // 
            this.pictureBoxPreviewValueChain.Location = new System.Drawing.Point(5, 115);
            this.pictureBoxPreviewValueChain.Name = "pictureBoxPreviewValueChain";
            this.pictureBoxPreviewValueChain.Size = new System.Drawing.Size(401, 175);
            this.pictureBoxPreviewValueChain.TabIndex = 8;
            this.pictureBoxPreviewValueChain.TabStop = false;
            // 
            // btnValueChainInsert
            // 
            this.btnValueChainInsert.Location = new System.Drawing.Point(326, 14);
            this.btnValueChainInsert.Name = "btnValueChainInsert";
            this.btnValueChainInsert.Size = new System.Drawing.Size(75, 23);
            this.btnValueChainInsert.TabIndex = 4;
            this.btnValueChainInsert.Text = Translations.INSERT;
            this.btnValueChainInsert.UseVisualStyleBackColor = true;
            this.btnValueChainInsert.Click += new System.EventHandler(this.btnValueChainInsert_Click);
            // 
            // numValueChainNumberOfChevrons
            // 
            this.numValueChainNumberOfChevrons.Location = new System.Drawing.Point(140, 17);
            this.numValueChainNumberOfChevrons.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numValueChainNumberOfChevrons.Name = "numValueChainNumberOfChevrons";
            this.numValueChainNumberOfChevrons.Size = new System.Drawing.Size(50, 20);
            this.numValueChainNumberOfChevrons.TabIndex = 1;
            this.numValueChainNumberOfChevrons.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // lblNumberOfChevrons
            // 
            this.lblNumberOfChevrons.AutoSize = true;
            this.lblNumberOfChevrons.Location = new System.Drawing.Point(16, 20);
            this.lblNumberOfChevrons.Name = "lblNumberOfChevrons";
            this.lblNumberOfChevrons.Size = new System.Drawing.Size(106, 13);
            this.lblNumberOfChevrons.TabIndex = 0;
            this.lblNumberOfChevrons.Text = Translations.NUMBER_OF_CHEVRONS_COLON;
            // 
            // tabPageRelationShip
            // 
            this.tabPageRelationShip.Controls.Add(this.lblRelationShipColor);
            this.tabPageRelationShip.Controls.Add(this.panelRelationShipColor);
            this.tabPageRelationShip.Controls.Add(this.pictureBoxPreviewRelationShip);
            this.tabPageRelationShip.Controls.Add(this.btnRelationShipInsert);
            this.tabPageRelationShip.Controls.Add(this.numNumberOfOuterCircles);
            this.tabPageRelationShip.Controls.Add(this.lblNumberOfOuterCircles);
            this.tabPageRelationShip.Location = new System.Drawing.Point(4, 22);
            this.tabPageRelationShip.Name = "tabPageRelationShip";
            this.tabPageRelationShip.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelationShip.Size = new System.Drawing.Size(407, 312);
            this.tabPageRelationShip.TabIndex = 0;
            this.tabPageRelationShip.Text = Translations.RELATIONSHIP;
            this.tabPageRelationShip.UseVisualStyleBackColor = true;
            // 
            // lblRelationShipColor
            // 
            this.lblRelationShipColor.AutoSize = true;
            this.lblRelationShipColor.Location = new System.Drawing.Point(91, 43);
            this.lblRelationShipColor.Name = "lblRelationShipColor";
            this.lblRelationShipColor.Size = new System.Drawing.Size(34, 13);
            this.lblRelationShipColor.TabIndex = 2;
            this.lblRelationShipColor.Text = Translations.COLOR_COLON;
            // 
            // panelRelationShipColor
            // 
            this.panelRelationShipColor.Location = new System.Drawing.Point(140, 43);
            this.panelRelationShipColor.Name = "panelRelationShipColor";
            this.panelRelationShipColor.Size = new System.Drawing.Size(35, 35);
            this.panelRelationShipColor.TabIndex = 3;
            this.panelRelationShipColor.Click += new System.EventHandler(this.panelRelationShipColor_Click);
            // 
            // pictureBoxPreviewRelationShip
            // 
            this.pictureBoxPreviewRelationShip.Location = new System.Drawing.Point(119, 106);
            this.pictureBoxPreviewRelationShip.Name = "pictureBoxPreviewRelationShip";
            this.pictureBoxPreviewRelationShip.Size = new System.Drawing.Size(178, 179);
            this.pictureBoxPreviewRelationShip.TabIndex = 4;
            this.pictureBoxPreviewRelationShip.TabStop = false;
            // 
            // btnRelationShipInsert
            // 
            this.btnRelationShipInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnRelationShipInsert.Location = new System.Drawing.Point(326, 14);
            this.btnRelationShipInsert.Name = "btnRelationShipInsert";
            this.btnRelationShipInsert.Size = new System.Drawing.Size(75, 23);
            this.btnRelationShipInsert.TabIndex = 4;
            this.btnRelationShipInsert.Text = Translations.INSERT;
            this.btnRelationShipInsert.UseVisualStyleBackColor = false;
            this.btnRelationShipInsert.Click += new System.EventHandler(this.btnRelationShipInsert_Click);
            // 
            // numNumberOfOuterCircles
            // 
            this.numNumberOfOuterCircles.Location = new System.Drawing.Point(140, 17);
            this.numNumberOfOuterCircles.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numNumberOfOuterCircles.Name = "numNumberOfOuterCircles";
            this.numNumberOfOuterCircles.Size = new System.Drawing.Size(50, 20);
            this.numNumberOfOuterCircles.TabIndex = 1;
            this.numNumberOfOuterCircles.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblNumberOfOuterCircles
            // 
            this.lblNumberOfOuterCircles.AutoSize = true;
            this.lblNumberOfOuterCircles.Location = new System.Drawing.Point(6, 19);
            this.lblNumberOfOuterCircles.Name = "lblNumberOfOuterCircles";
            this.lblNumberOfOuterCircles.Size = new System.Drawing.Size(119, 13);
            this.lblNumberOfOuterCircles.TabIndex = 0;
            this.lblNumberOfOuterCircles.Text = Translations.NUMBER_OF_OUTER_CIRCLES_COLON;
            // 
            // tabPageRating
            // 
            this.tabPageRating.Controls.Add(this.lblRatingColor);
            this.tabPageRating.Controls.Add(this.panelColorRating);
            this.tabPageRating.Controls.Add(this.pictureBoxPreviewRating);
            this.tabPageRating.Controls.Add(this.btnRatingInsert);
            this.tabPageRating.Controls.Add(this.numRatingRateFrom1To);
            this.tabPageRating.Controls.Add(this.lblRateFrom1To);
            this.tabPageRating.Controls.Add(this.numRatingNumberOfCriteria);
            this.tabPageRating.Controls.Add(this.lblNumberOfCriteria);
            this.tabPageRating.Location = new System.Drawing.Point(4, 22);
            this.tabPageRating.Name = "tabPageRating";
            this.tabPageRating.Size = new System.Drawing.Size(407, 312);
            this.tabPageRating.TabIndex = 3;
            this.tabPageRating.Text = Translations.RATING;
            this.tabPageRating.UseVisualStyleBackColor = true;
            this.tabPageRating.Visible = false;
            // 
            // lblRatingColor
            // 
            this.lblRatingColor.AutoSize = true;
            this.lblRatingColor.Location = new System.Drawing.Point(91, 69);
            this.lblRatingColor.Name = "lblRatingColor";
            this.lblRatingColor.Size = new System.Drawing.Size(34, 13);
            this.lblRatingColor.TabIndex = 4;
            this.lblRatingColor.Text = Translations.COLOR_COLON;
            // 
            // panelColorRating
            // 
            this.panelColorRating.Location = new System.Drawing.Point(140, 69);
            this.panelColorRating.Name = "panelColorRating";
            this.panelColorRating.Size = new System.Drawing.Size(35, 35);
            this.panelColorRating.TabIndex = 5;
            this.panelColorRating.Click += new System.EventHandler(this.panelColorRating_Click);
            // 
            // pictureBoxPreviewRating
            // 
            this.pictureBoxPreviewRating.Location = new System.Drawing.Point(5, 115);
            this.pictureBoxPreviewRating.Name = "pictureBoxPreviewRating";
            this.pictureBoxPreviewRating.Size = new System.Drawing.Size(401, 175);
            this.pictureBoxPreviewRating.TabIndex = 12;
            this.pictureBoxPreviewRating.TabStop = false;
            // 
            // btnRatingInsert
            // 
            this.btnRatingInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnRatingInsert.Location = new System.Drawing.Point(326, 14);
            this.btnRatingInsert.Name = "btnRatingInsert";
            this.btnRatingInsert.Size = new System.Drawing.Size(75, 23);
            this.btnRatingInsert.TabIndex = 6;
            this.btnRatingInsert.Text = Translations.INSERT;
            this.btnRatingInsert.UseVisualStyleBackColor = false;
            this.btnRatingInsert.Click += new System.EventHandler(this.btnRatingInsert_Click);
            // 
            // numRatingRateFrom1To
            // 
            this.numRatingRateFrom1To.Location = new System.Drawing.Point(140, 43);
            this.numRatingRateFrom1To.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRatingRateFrom1To.Name = "numRatingRateFrom1To";
            this.numRatingRateFrom1To.Size = new System.Drawing.Size(50, 20);
            this.numRatingRateFrom1To.TabIndex = 3;
            this.numRatingRateFrom1To.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblRateFrom1To
            // 
            this.lblRateFrom1To.AutoSize = true;
            this.lblRateFrom1To.Location = new System.Drawing.Point(48, 45);
            this.lblRateFrom1To.Name = "lblRateFrom1To";
            this.lblRateFrom1To.Size = new System.Drawing.Size(77, 13);
            this.lblRateFrom1To.TabIndex = 2;
            this.lblRateFrom1To.Text = Translations.RATE_FROM_1_TO;
            // 
            // numRatingNumberOfCriteria
            // 
            this.numRatingNumberOfCriteria.Location = new System.Drawing.Point(140, 17);
            this.numRatingNumberOfCriteria.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRatingNumberOfCriteria.Name = "numRatingNumberOfCriteria";
            this.numRatingNumberOfCriteria.Size = new System.Drawing.Size(50, 20);
            this.numRatingNumberOfCriteria.TabIndex = 1;
            this.numRatingNumberOfCriteria.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // lblNumberOfCriteria
            // 
            this.lblNumberOfCriteria.AutoSize = true;
            this.lblNumberOfCriteria.Location = new System.Drawing.Point(32, 19);
            this.lblNumberOfCriteria.Name = "lblNumberOfCriteria";
            this.lblNumberOfCriteria.Size = new System.Drawing.Size(93, 13);
            this.lblNumberOfCriteria.TabIndex = 0;
            this.lblNumberOfCriteria.Text = Translations.NUMBER_OF_CRITERIA_COLON;
            // 
            // tabPageArrows
            // 
            this.tabPageArrows.Controls.Add(this.lblArrowsColor);
            this.tabPageArrows.Controls.Add(this.panelColorArrows);
            this.tabPageArrows.Controls.Add(this.pictureBoxPreviewArrows);
            this.tabPageArrows.Controls.Add(this.btnArrowsInsert);
            this.tabPageArrows.Controls.Add(this.numArrowsNumberOfArrows);
            this.tabPageArrows.Controls.Add(this.lblNumberOfArrows);
            this.tabPageArrows.Location = new System.Drawing.Point(4, 22);
            this.tabPageArrows.Name = "tabPageArrows";
            this.tabPageArrows.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageArrows.Size = new System.Drawing.Size(407, 312);
            this.tabPageArrows.TabIndex = 1;
            this.tabPageArrows.Text = Translations.ARROWS;
            this.tabPageArrows.UseVisualStyleBackColor = true;
            // 
            // lblArrowsColor
            // 
            this.lblArrowsColor.AutoSize = true;
            this.lblArrowsColor.Location = new System.Drawing.Point(91, 43);
            this.lblArrowsColor.Name = "lblArrowsColor";
            this.lblArrowsColor.Size = new System.Drawing.Size(34, 13);
            this.lblArrowsColor.TabIndex = 2;
            this.lblArrowsColor.Text = Translations.COLOR_COLON;
            // 
            // panelColorArrows
            // 
            this.panelColorArrows.Location = new System.Drawing.Point(140, 43);
            this.panelColorArrows.Name = "panelColorArrows";
            this.panelColorArrows.Size = new System.Drawing.Size(35, 35);
            this.panelColorArrows.TabIndex = 3;
            this.panelColorArrows.Click += new System.EventHandler(this.panelColorArrows_Click);
            // 
            // pictureBoxPreviewArrows
            // 
            this.pictureBoxPreviewArrows.Location = new System.Drawing.Point(115, 105);
            this.pictureBoxPreviewArrows.Name = "pictureBoxPreviewArrows";
            this.pictureBoxPreviewArrows.Size = new System.Drawing.Size(179, 182);
            this.pictureBoxPreviewArrows.TabIndex = 6;
            this.pictureBoxPreviewArrows.TabStop = false;
            // 
            // btnArrowsInsert
            // 
            this.btnArrowsInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnArrowsInsert.Location = new System.Drawing.Point(326, 14);
            this.btnArrowsInsert.Name = "btnArrowsInsert";
            this.btnArrowsInsert.Size = new System.Drawing.Size(75, 23);
            this.btnArrowsInsert.TabIndex = 4;
            this.btnArrowsInsert.Text = Translations.INSERT;
            this.btnArrowsInsert.UseVisualStyleBackColor = false;
            this.btnArrowsInsert.Click += new System.EventHandler(this.btnArrowsInsert_Click);
            // 
            // numArrowsNumberOfArrows
            // 
            this.numArrowsNumberOfArrows.Location = new System.Drawing.Point(140, 17);
            this.numArrowsNumberOfArrows.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numArrowsNumberOfArrows.Name = "numArrowsNumberOfArrows";
            this.numArrowsNumberOfArrows.Size = new System.Drawing.Size(50, 20);
            this.numArrowsNumberOfArrows.TabIndex = 1;
            this.numArrowsNumberOfArrows.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblNumberOfArrows
            // 
            this.lblNumberOfArrows.AutoSize = true;
            this.lblNumberOfArrows.Location = new System.Drawing.Point(32, 19);
            this.lblNumberOfArrows.Name = "lblNumberOfArrows";
            this.lblNumberOfArrows.Size = new System.Drawing.Size(93, 13);
            this.lblNumberOfArrows.TabIndex = 0;
            this.lblNumberOfArrows.Text = Translations.NUMBER_OF_ARROWS_COLON;
            // 
            // tabPageCircular
            // 
            this.tabPageCircular.Controls.Add(this.lblCircularColor);
            this.tabPageCircular.Controls.Add(this.panelColorCircular);
            this.tabPageCircular.Controls.Add(this.pictureBoxPreviewCircular);
            this.tabPageCircular.Controls.Add(this.lblCircularArrow);
            this.tabPageCircular.Controls.Add(this.btnCircularInsert);
            this.tabPageCircular.Controls.Add(this.numCircularArrow);
            this.tabPageCircular.Location = new System.Drawing.Point(4, 22);
            this.tabPageCircular.Name = "tabPageCircular";
            this.tabPageCircular.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCircular.Size = new System.Drawing.Size(407, 312);
            this.tabPageCircular.TabIndex = 7;
            this.tabPageCircular.Text = Translations.CIRCULAR;
            this.tabPageCircular.UseVisualStyleBackColor = true;
            // 
            // lblCircularColor
            // 
            this.lblCircularColor.AutoSize = true;
            this.lblCircularColor.Location = new System.Drawing.Point(91, 43);
            this.lblCircularColor.Name = "lblCircularColor";
            this.lblCircularColor.Size = new System.Drawing.Size(34, 13);
            this.lblCircularColor.TabIndex = 2;
            this.lblCircularColor.Text = Translations.COLOR_COLON;
            // 
            // panelColorCircular
            // 
            this.panelColorCircular.Location = new System.Drawing.Point(140, 43);
            this.panelColorCircular.Name = "panelColorCircular";
            this.panelColorCircular.Size = new System.Drawing.Size(35, 35);
            this.panelColorCircular.TabIndex = 3;
            this.panelColorCircular.Click += new System.EventHandler(this.panelColorCircular_Click);
            // 
            // pictureBoxPreviewCircular
            // 
            this.pictureBoxPreviewCircular.Location = new System.Drawing.Point(122, 113);
            this.pictureBoxPreviewCircular.Name = "pictureBoxPreviewCircular";
            this.pictureBoxPreviewCircular.Size = new System.Drawing.Size(171, 177);
            this.pictureBoxPreviewCircular.TabIndex = 31;
            this.pictureBoxPreviewCircular.TabStop = false;
            // 
            // lblCircularArrow
            // 
            this.lblCircularArrow.AutoSize = true;
            this.lblCircularArrow.Location = new System.Drawing.Point(23, 19);
            this.lblCircularArrow.Name = "lblCircularArrow";
            this.lblCircularArrow.Size = new System.Drawing.Size(102, 13);
            this.lblCircularArrow.TabIndex = 0;
            this.lblCircularArrow.Text = Translations.NUMBER_OF_DIVISIONS_COLON;
            // 
            // btnCircularInsert
            // 
            this.btnCircularInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnCircularInsert.Location = new System.Drawing.Point(326, 14);
            this.btnCircularInsert.Name = "btnCircularInsert";
            this.btnCircularInsert.Size = new System.Drawing.Size(75, 23);
            this.btnCircularInsert.TabIndex = 4;
            this.btnCircularInsert.Text = Translations.INSERT;
            this.btnCircularInsert.UseVisualStyleBackColor = false;
            this.btnCircularInsert.Click += new System.EventHandler(this.btnCircularInsert_Click);
            // 
            // numCircularArrow
            // 
            this.numCircularArrow.Location = new System.Drawing.Point(140, 17);
            this.numCircularArrow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCircularArrow.Name = "numCircularArrow";
            this.numCircularArrow.Size = new System.Drawing.Size(50, 20);
            this.numCircularArrow.TabIndex = 1;
            this.numCircularArrow.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // tabPageHarvey
            // 
            this.tabPageHarvey.Controls.Add(this.numHarveyPercentage);
            this.tabPageHarvey.Controls.Add(this.lblHarveyColor);
            this.tabPageHarvey.Controls.Add(this.panelColorHarvey);
            this.tabPageHarvey.Controls.Add(this.pictureBoxPreviewHarveyBall);
            this.tabPageHarvey.Controls.Add(this.btnHarveyInsert);
            this.tabPageHarvey.Controls.Add(this.radbtnHarveyCustom);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey75);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey25);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey100);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey50);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey0);
            this.tabPageHarvey.Location = new System.Drawing.Point(4, 22);
            this.tabPageHarvey.Name = "tabPageHarvey";
            this.tabPageHarvey.Size = new System.Drawing.Size(407, 312);
            this.tabPageHarvey.TabIndex = 4;
            this.tabPageHarvey.Text = Translations.HARVEY;
            this.tabPageHarvey.UseVisualStyleBackColor = true;
            this.tabPageHarvey.Visible = false;
            // 
            // numHarveyPercentage
            // 
            this.numHarveyPercentage.BackColor = System.Drawing.Color.White;
            this.numHarveyPercentage.Location = new System.Drawing.Point(210, 137);
            this.numHarveyPercentage.Name = "numHarveyPercentage";
            this.numHarveyPercentage.Size = new System.Drawing.Size(50, 20);
            this.numHarveyPercentage.TabIndex = 6;
            this.numHarveyPercentage.Value = new decimal(new int[] { 33, 0, 0, 0 });
            this.numHarveyPercentage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numHarveyPercentage_KeyPress);
            // 
            // lblHarveyColor
            // 
            this.lblHarveyColor.AutoSize = true;
            this.lblHarveyColor.Location = new System.Drawing.Point(176, 22);
            this.lblHarveyColor.Name = "lblHarveyColor";
            this.lblHarveyColor.Size = new System.Drawing.Size(34, 13);
            this.lblHarveyColor.TabIndex = 7;
            this.lblHarveyColor.Text = Translations.COLOR_COLON;
            // 
            // panelColorHarvey
            // 
            this.panelColorHarvey.Location = new System.Drawing.Point(225, 22);
            this.panelColorHarvey.Name = "panelColorHarvey";
            this.panelColorHarvey.Size = new System.Drawing.Size(35, 35);
            this.panelColorHarvey.TabIndex = 8;
            this.panelColorHarvey.Click += new System.EventHandler(this.panelColorHarvey_Click);
            // 
            // pictureBoxPreviewHarveyBall
            // 
            this.pictureBoxPreviewHarveyBall.Location = new System.Drawing.Point(216, 77);
            this.pictureBoxPreviewHarveyBall.Name = "pictureBoxPreviewHarveyBall";
            this.pictureBoxPreviewHarveyBall.Size = new System.Drawing.Size(44, 43);
            this.pictureBoxPreviewHarveyBall.TabIndex = 8;
            this.pictureBoxPreviewHarveyBall.TabStop = false;
            // 
            // btnHarveyInsert
            // 
            this.btnHarveyInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnHarveyInsert.Location = new System.Drawing.Point(326, 14);
            this.btnHarveyInsert.Name = "btnHarveyInsert";
            this.btnHarveyInsert.Size = new System.Drawing.Size(75, 23);
            this.btnHarveyInsert.TabIndex = 9;
            this.btnHarveyInsert.Text = Translations.INSERT;
            this.btnHarveyInsert.UseVisualStyleBackColor = false;
            this.btnHarveyInsert.Click += new System.EventHandler(this.btnHarveyInsert_Click);
            // 
            // radbtnHarveyCustom
            // 
            this.radbtnHarveyCustom.AutoSize = true;
            this.radbtnHarveyCustom.Checked = true;
            this.radbtnHarveyCustom.Location = new System.Drawing.Point(101, 137);
            this.radbtnHarveyCustom.Name = "radbtnHarveyCustom";
            this.radbtnHarveyCustom.Size = new System.Drawing.Size(71, 17);
            this.radbtnHarveyCustom.TabIndex = 5;
            this.radbtnHarveyCustom.TabStop = true;
            this.radbtnHarveyCustom.Text = Translations.CUSTOM;
            this.radbtnHarveyCustom.UseVisualStyleBackColor = true;
            this.radbtnHarveyCustom.CheckedChanged += new System.EventHandler(this.radBtnHarveyCustom_CheckedChanged);
            // 
            // radbtnHarvey75
            // 
            this.radbtnHarvey75.AutoSize = true;
            this.radbtnHarvey75.Location = new System.Drawing.Point(101, 91);
            this.radbtnHarvey75.Name = "radbtnHarvey75";
            this.radbtnHarvey75.Size = new System.Drawing.Size(45, 17);
            this.radbtnHarvey75.TabIndex = 3;
            this.radbtnHarvey75.Text = "75%";
            this.radbtnHarvey75.UseVisualStyleBackColor = true;
            // 
            // radbtnHarvey25
            // 
            this.radbtnHarvey25.AutoSize = true;
            this.radbtnHarvey25.Location = new System.Drawing.Point(101, 45);
            this.radbtnHarvey25.Name = "radbtnHarvey25";
            this.radbtnHarvey25.Size = new System.Drawing.Size(45, 17);
            this.radbtnHarvey25.TabIndex = 1;
            this.radbtnHarvey25.Text = "25%";
            this.radbtnHarvey25.UseVisualStyleBackColor = true;
            // 
            // radbtnHarvey100
            // 
            this.radbtnHarvey100.AutoSize = true;
            this.radbtnHarvey100.Location = new System.Drawing.Point(101, 114);
            this.radbtnHarvey100.Name = "radbtnHarvey100";
            this.radbtnHarvey100.Size = new System.Drawing.Size(51, 17);
            this.radbtnHarvey100.TabIndex = 4;
            this.radbtnHarvey100.Text = "100%";
            this.radbtnHarvey100.UseVisualStyleBackColor = true;
            // 
            // radbtnHarvey50
            // 
            this.radbtnHarvey50.AutoSize = true;
            this.radbtnHarvey50.Location = new System.Drawing.Point(101, 68);
            this.radbtnHarvey50.Name = "radbtnHarvey50";
            this.radbtnHarvey50.Size = new System.Drawing.Size(45, 17);
            this.radbtnHarvey50.TabIndex = 2;
            this.radbtnHarvey50.Text = "50%";
            this.radbtnHarvey50.UseVisualStyleBackColor = true;
            // 
            // radbtnHarvey0
            // 
            this.radbtnHarvey0.AutoSize = true;
            this.radbtnHarvey0.Location = new System.Drawing.Point(101, 22);
            this.radbtnHarvey0.Name = "radbtnHarvey0";
            this.radbtnHarvey0.Size = new System.Drawing.Size(39, 17);
            this.radbtnHarvey0.TabIndex = 0;
            this.radbtnHarvey0.Text = "0%";
            this.radbtnHarvey0.UseVisualStyleBackColor = true;
            // 
            // tabPagePyramid
            // 
            this.tabPagePyramid.Controls.Add(this.panelColorPyramid);
            this.tabPagePyramid.Controls.Add(this.pictureBoxPreviewPyramid);
            this.tabPagePyramid.Controls.Add(this.lblRow3);
            this.tabPagePyramid.Controls.Add(this.numPyramidBoxesPerRows3);
            this.tabPagePyramid.Controls.Add(this.btnPyramidRemoveRow);
            this.tabPagePyramid.Controls.Add(this.lblRow2);
            this.tabPagePyramid.Controls.Add(this.lblRow1);
            this.tabPagePyramid.Controls.Add(this.btnPyramidAddARow);
            this.tabPagePyramid.Controls.Add(this.btnPyramidInsert);
            this.tabPagePyramid.Controls.Add(this.numPyramidBoxesPerRows2);
            this.tabPagePyramid.Controls.Add(this.numPyramidBoxesPerRows1);
            this.tabPagePyramid.Controls.Add(this.lblPyramidBoxesPerRows);
            this.tabPagePyramid.Controls.Add(this.lblPyramidNumberOfRows);
            this.tabPagePyramid.Location = new System.Drawing.Point(4, 22);
            this.tabPagePyramid.Name = "tabPagePyramid";
            this.tabPagePyramid.Size = new System.Drawing.Size(407, 312);
            this.tabPagePyramid.TabIndex = 6;
            this.tabPagePyramid.Text = Translations.PYRAMID;
            this.tabPagePyramid.UseVisualStyleBackColor = true;
            this.tabPagePyramid.Visible = false;
            // 
            // panelColorPyramid
            // 
            this.panelColorPyramid.Location = new System.Drawing.Point(290, 46);
            this.panelColorPyramid.Name = "panelColorPyramid";
            this.panelColorPyramid.Size = new System.Drawing.Size(35, 35);
            this.panelColorPyramid.TabIndex = 10;
            this.panelColorPyramid.Click += new System.EventHandler(this.panelColorPyramid_Click);
            // 
            // pictureBoxPreviewPyramid
            // 
            this.pictureBoxPreviewPyramid.Location = new System.Drawing.Point(185, 88);
            this.pictureBoxPreviewPyramid.Name = "pictureBoxPreviewPyramid";
            this.pictureBoxPreviewPyramid.Size = new System.Drawing.Size(221, 201);
            this.pictureBoxPreviewPyramid.TabIndex = 2;
            this.pictureBoxPreviewPyramid.TabStop = false;
            // 
            // lblRow3
            // 
            this.lblRow3.AutoSize = true;
            this.lblRow3.Location = new System.Drawing.Point(48, 85);
            this.lblRow3.Name = "lblRow3";
            this.lblRow3.Size = new System.Drawing.Size(38, 13);
            this.lblRow3.TabIndex = 6;
            this.lblRow3.Text = Translations.ROW_3;
            // 
            // numPyramidBoxesPerRows3
            // 
            this.numPyramidBoxesPerRows3.Location = new System.Drawing.Point(100, 83);
            this.numPyramidBoxesPerRows3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPyramidBoxesPerRows3.Name = "numPyramidBoxesPerRows3";
            this.numPyramidBoxesPerRows3.Size = new System.Drawing.Size(79, 20);
            this.numPyramidBoxesPerRows3.TabIndex = 7;
            this.numPyramidBoxesPerRows3.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // btnPyramidRemoveRow
            // 
            this.btnPyramidRemoveRow.BackColor = System.Drawing.Color.Transparent;
            this.btnPyramidRemoveRow.Location = new System.Drawing.Point(185, 28);
            this.btnPyramidRemoveRow.Name = "btnPyramidRemoveRow";
            this.btnPyramidRemoveRow.Size = new System.Drawing.Size(100, 23);
            this.btnPyramidRemoveRow.TabIndex = 8;
            this.btnPyramidRemoveRow.Text = Translations.REMOVE_ROW;
            this.btnPyramidRemoveRow.UseVisualStyleBackColor = false;
            this.btnPyramidRemoveRow.Click += new System.EventHandler(this.btnPyramidRemoveRow_Click);
            // 
            // lblRow2
            // 
            this.lblRow2.AutoSize = true;
            this.lblRow2.Location = new System.Drawing.Point(48, 59);
            this.lblRow2.Name = "lblRow2";
            this.lblRow2.Size = new System.Drawing.Size(38, 13);
            this.lblRow2.TabIndex = 4;
            this.lblRow2.Text = Translations.ROW_2;
            // 
            // lblRow1
            // 
            this.lblRow1.AutoSize = true;
            this.lblRow1.Location = new System.Drawing.Point(48, 33);
            this.lblRow1.Name = "lblRow1";
            this.lblRow1.Size = new System.Drawing.Size(38, 13);
            this.lblRow1.TabIndex = 2;
            this.lblRow1.Text = Translations.ROW_1;
            // 
            // btnPyramidAddARow
            // 
            this.btnPyramidAddARow.BackColor = System.Drawing.Color.Transparent;
            this.btnPyramidAddARow.Location = new System.Drawing.Point(185, 57);
            this.btnPyramidAddARow.Name = "btnPyramidAddARow";
            this.btnPyramidAddARow.Size = new System.Drawing.Size(100, 23);
            this.btnPyramidAddARow.TabIndex = 9;
            this.btnPyramidAddARow.Text = Translations.ADD_A_ROW;
            this.btnPyramidAddARow.UseVisualStyleBackColor = false;
            this.btnPyramidAddARow.Click += new System.EventHandler(this.btnPyramidAddARow_Click);
            // 
            // btnPyramidInsert
            // 
            this.btnPyramidInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnPyramidInsert.Location = new System.Drawing.Point(330, 57);
            this.btnPyramidInsert.Name = "btnPyramidInsert";
            this.btnPyramidInsert.Size = new System.Drawing.Size(76, 23);
            this.btnPyramidInsert.TabIndex = 11;
            this.btnPyramidInsert.Text = Translations.INSERT;
            this.btnPyramidInsert.UseVisualStyleBackColor = false;
            this.btnPyramidInsert.Click += new System.EventHandler(this.btnPyramidInsert_Click);
            // 
            // numPyramidBoxesPerRows2
            // 
            this.numPyramidBoxesPerRows2.Location = new System.Drawing.Point(100, 57);
            this.numPyramidBoxesPerRows2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPyramidBoxesPerRows2.Name = "numPyramidBoxesPerRows2";
            this.numPyramidBoxesPerRows2.Size = new System.Drawing.Size(79, 20);
            this.numPyramidBoxesPerRows2.TabIndex = 5;
            this.numPyramidBoxesPerRows2.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // numPyramidBoxesPerRows1
            // 
            this.numPyramidBoxesPerRows1.Location = new System.Drawing.Point(100, 31);
            this.numPyramidBoxesPerRows1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPyramidBoxesPerRows1.Name = "numPyramidBoxesPerRows1";
            this.numPyramidBoxesPerRows1.Size = new System.Drawing.Size(79, 20);
            this.numPyramidBoxesPerRows1.TabIndex = 3;
            this.numPyramidBoxesPerRows1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPyramidBoxesPerRows
            // 
            this.lblPyramidBoxesPerRows.AutoSize = true;
            this.lblPyramidBoxesPerRows.Location = new System.Drawing.Point(97, 12);
            this.lblPyramidBoxesPerRows.Name = "lblPyramidBoxesPerRows";
            this.lblPyramidBoxesPerRows.Size = new System.Drawing.Size(82, 13);
            this.lblPyramidBoxesPerRows.TabIndex = 1;
            this.lblPyramidBoxesPerRows.Text = Translations.BOXES_PER_ROWS_COLON;
            // 
            // lblPyramidNumberOfRows
            // 
            this.lblPyramidNumberOfRows.AutoSize = true;
            this.lblPyramidNumberOfRows.Location = new System.Drawing.Point(7, 12);
            this.lblPyramidNumberOfRows.Name = "lblPyramidNumberOfRows";
            this.lblPyramidNumberOfRows.Size = new System.Drawing.Size(84, 13);
            this.lblPyramidNumberOfRows.TabIndex = 0;
            this.lblPyramidNumberOfRows.Text = Translations.NUMBER_OF_ROWS_COLON;
            // 
            // tabPageGauge
            // 
            this.tabPageGauge.Controls.Add(this.pictureBoxGauge);
            this.tabPageGauge.Controls.Add(this.btnInsertGauge);
            this.tabPageGauge.Location = new System.Drawing.Point(4, 40);
            this.tabPageGauge.Name = "tabPageGauge";
            this.tabPageGauge.Size = new System.Drawing.Size(407, 294);
            this.tabPageGauge.TabIndex = 8;
            this.tabPageGauge.Text = Translations.GAUGE;
            this.tabPageGauge.UseVisualStyleBackColor = true;
            // 
            // pictureBoxGauge
            // 
            this.pictureBoxGauge.Location = new System.Drawing.Point(9, 9);
            this.pictureBoxGauge.Name = "pictureBoxGauge";
            this.pictureBoxGauge.Size = new System.Drawing.Size(125, 125);
            this.pictureBoxGauge.TabIndex = 7;
            this.pictureBoxGauge.TabStop = false;
            // 
            // btnInsertGauge
            // 
            this.btnInsertGauge.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertGauge.Location = new System.Drawing.Point(176, 21);
            this.btnInsertGauge.Name = "btnInsertGauge";
            this.btnInsertGauge.Size = new System.Drawing.Size(100, 23);
            this.btnInsertGauge.TabIndex = 5;
            this.btnInsertGauge.Text = Translations.INSERT_GAUGE;
            this.btnInsertGauge.UseVisualStyleBackColor = false;
            this.btnInsertGauge.Click += new System.EventHandler(this.btnInsertGauge_Click);
            // 
            // tabPageTrafficLights
            // 
            this.tabPageTrafficLights.Controls.Add(this.pictureBoxTrafficLight);
            this.tabPageTrafficLights.Controls.Add(this.btnInsertTrafficLight);
            this.tabPageTrafficLights.Location = new System.Drawing.Point(4, 40);
            this.tabPageTrafficLights.Name = "tabPageTrafficLights";
            this.tabPageTrafficLights.Size = new System.Drawing.Size(407, 294);
            this.tabPageTrafficLights.TabIndex = 9;
            this.tabPageTrafficLights.Text = Translations.TRAFFIC_LIGHTS;
            this.tabPageTrafficLights.UseVisualStyleBackColor = true;
            // 
            // pictureBoxTrafficLight
            // 
            this.pictureBoxTrafficLight.Location = new System.Drawing.Point(9, 9);
            this.pictureBoxTrafficLight.Name = "pictureBoxTrafficLight";
            this.pictureBoxTrafficLight.Size = new System.Drawing.Size(125, 125);
            this.pictureBoxTrafficLight.TabIndex = 10;
            this.pictureBoxTrafficLight.TabStop = false;
            // 
            // btnInsertTrafficLight
            // 
            this.btnInsertTrafficLight.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertTrafficLight.Location = new System.Drawing.Point(176, 21);
            this.btnInsertTrafficLight.Name = "btnInsertTrafficLight";
            this.btnInsertTrafficLight.Size = new System.Drawing.Size(120, 23);
            this.btnInsertTrafficLight.TabIndex = 9;
            this.btnInsertTrafficLight.Text = Translations.INSERT_TRAFFIC_LIGHT;
            this.btnInsertTrafficLight.UseVisualStyleBackColor = false;
            this.btnInsertTrafficLight.Click += new System.EventHandler(this.btnInsertTrafficLight_Click);
            // 
            // tabPageRanking
            // 
            this.tabPageRanking.Controls.Add(this.pictureBoxRankingCircle);
            this.tabPageRanking.Controls.Add(this.pictureBoxRankingHeart);
            this.tabPageRanking.Controls.Add(this.pictureBoxRankingStar);
            this.tabPageRanking.Controls.Add(this.btnInsertRanking);
            this.tabPageRanking.Location = new System.Drawing.Point(4, 40);
            this.tabPageRanking.Name = "tabPageRanking";
            this.tabPageRanking.Size = new System.Drawing.Size(407, 294);
            this.tabPageRanking.TabIndex = 10;
            this.tabPageRanking.Text = Translations.RANKING;
            this.tabPageRanking.UseVisualStyleBackColor = true;
            // 
            // pictureBoxRankingCircle
            // 
            this.pictureBoxRankingCircle.Location = new System.Drawing.Point(9, 109);
            this.pictureBoxRankingCircle.Name = "pictureBoxRankingCircle";
            this.pictureBoxRankingCircle.Size = new System.Drawing.Size(125, 44);
            this.pictureBoxRankingCircle.TabIndex = 14;
            this.pictureBoxRankingCircle.TabStop = false;
            // 
            // pictureBoxRankingHeart
            // 
            this.pictureBoxRankingHeart.Location = new System.Drawing.Point(9, 59);
            this.pictureBoxRankingHeart.Name = "pictureBoxRankingHeart";
            this.pictureBoxRankingHeart.Size = new System.Drawing.Size(125, 44);
            this.pictureBoxRankingHeart.TabIndex = 13;
            this.pictureBoxRankingHeart.TabStop = false;
            // 
            // pictureBoxRankingStar
            // 
            this.pictureBoxRankingStar.Location = new System.Drawing.Point(9, 9);
            this.pictureBoxRankingStar.Name = "pictureBoxRankingStar";
            this.pictureBoxRankingStar.Size = new System.Drawing.Size(125, 44);
            this.pictureBoxRankingStar.TabIndex = 12;
            this.pictureBoxRankingStar.TabStop = false;
            // 
            // btnInsertRanking
            // 
            this.btnInsertRanking.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertRanking.Location = new System.Drawing.Point(176, 21);
            this.btnInsertRanking.Name = "btnInsertRanking";
            this.btnInsertRanking.Size = new System.Drawing.Size(120, 23);
            this.btnInsertRanking.TabIndex = 11;
            this.btnInsertRanking.Text = Translations.INSERT_RANKING;
            this.btnInsertRanking.UseVisualStyleBackColor = false;
            this.btnInsertRanking.Click += new System.EventHandler(this.btnInsertRanking_Click);
            // 
            // tabPageThermometer
            // 
            this.tabPageThermometer.Controls.Add(this.pictureBoxThermometer);
            this.tabPageThermometer.Controls.Add(this.btnInsertThermometer);
            this.tabPageThermometer.Location = new System.Drawing.Point(4, 40);
            this.tabPageThermometer.Name = "tabPageThermometer";
            this.tabPageThermometer.Size = new System.Drawing.Size(407, 294);
            this.tabPageThermometer.TabIndex = 11;
            this.tabPageThermometer.Text = Translations.THERMOMETER;
            this.tabPageThermometer.UseVisualStyleBackColor = true;
            // 
            // pictureBoxThermometer
            // 
            this.pictureBoxThermometer.Location = new System.Drawing.Point(9, 9);
            this.pictureBoxThermometer.Name = "pictureBoxThermometer";
            this.pictureBoxThermometer.Size = new System.Drawing.Size(135, 187);
            this.pictureBoxThermometer.TabIndex = 12;
            this.pictureBoxThermometer.TabStop = false;
            // 
            // btnInsertThermometer
            // 
            this.btnInsertThermometer.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertThermometer.Location = new System.Drawing.Point(176, 21);
            this.btnInsertThermometer.Name = "btnInsertThermometer";
            this.btnInsertThermometer.Size = new System.Drawing.Size(117, 23);
            this.btnInsertThermometer.TabIndex = 11;
            this.btnInsertThermometer.Text = Translations.INSERT_THERMOMETER;
            this.btnInsertThermometer.UseVisualStyleBackColor = false;
            this.btnInsertThermometer.Click += new System.EventHandler(this.btnInsertThermometer_Click);
            // 
            // tabPageBattery
            // 
            this.tabPageBattery.Controls.Add(this.pictureBoxBattery);
            this.tabPageBattery.Controls.Add(this.btnInsertBattery);
            this.tabPageBattery.Location = new System.Drawing.Point(4, 40);
            this.tabPageBattery.Name = "tabPageBattery";
            this.tabPageBattery.Size = new System.Drawing.Size(407, 294);
            this.tabPageBattery.TabIndex = 12;
            this.tabPageBattery.Text = Translations.BATTERY;
            this.tabPageBattery.UseVisualStyleBackColor = true;
            // 
            // pictureBoxBattery
            // 
            this.pictureBoxBattery.Location = new System.Drawing.Point(9, 9);
            this.pictureBoxBattery.Name = "pictureBoxBattery";
            this.pictureBoxBattery.Size = new System.Drawing.Size(135, 187);
            this.pictureBoxBattery.TabIndex = 13;
            this.pictureBoxBattery.TabStop = false;
            // 
            // btnInsertBattery
            // 
            this.btnInsertBattery.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertBattery.Location = new System.Drawing.Point(176, 21);
            this.btnInsertBattery.Name = "btnInsertBattery";
            this.btnInsertBattery.Size = new System.Drawing.Size(117, 23);
            this.btnInsertBattery.TabIndex = 12;
            this.btnInsertBattery.Text = Translations.INSERT_BATTERY;
            this.btnInsertBattery.UseVisualStyleBackColor = false;
            this.btnInsertBattery.Click += new System.EventHandler(this.btnInsertBattery_Click);
            // 
            // tabPageSphere
            // 
            this.tabPageSphere.Controls.Add(this.pictureBoxSphere);
            this.tabPageSphere.Controls.Add(this.btnInsertSphere);
            this.tabPageSphere.Location = new System.Drawing.Point(4, 40);
            this.tabPageSphere.Name = "tabPageSphere";
            this.tabPageSphere.Size = new System.Drawing.Size(407, 294);
            this.tabPageSphere.TabIndex = 13;
            this.tabPageSphere.Text = Translations.SPHERE;
            this.tabPageSphere.UseVisualStyleBackColor = true;
            // 
            // pictureBoxSphere
            // 
            this.pictureBoxSphere.Location = new System.Drawing.Point(9, 9);
            this.pictureBoxSphere.Name = "pictureBoxSphere";
            this.pictureBoxSphere.Size = new System.Drawing.Size(135, 187);
            this.pictureBoxSphere.TabIndex = 14;
            this.pictureBoxSphere.TabStop = false;
            // 
            // btnInsertSphere
            // 
            this.btnInsertSphere.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertSphere.Location = new System.Drawing.Point(176, 21);
            this.btnInsertSphere.Name = "btnInsertSphere";
            this.btnInsertSphere.Size = new System.Drawing.Size(117, 23);
            this.btnInsertSphere.TabIndex = 12;
            this.btnInsertSphere.Text = Translations.INSERT_SPHERE;
            this.btnInsertSphere.UseVisualStyleBackColor = false;
            this.btnInsertSphere.Click += new System.EventHandler(this.btnInsertSphere_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(358, 159);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(49, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = Translations.CANCEL;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DiagramsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(421, 349);
            this.Controls.Add(this.tabControlDiagrams);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagramsForm";
            this.ShowInTaskbar = false;
            this.Text = Translations.INSERT_DIAGRAMS;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DiagramsForm_KeyDown);
            this.tabControlDiagrams.ResumeLayout(false);
            this.tabPageValueChain.ResumeLayout(false);
            this.tabPageValueChain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewValueChain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numValueChainNumberOfChevrons)).EndInit();
            this.tabPageRelationShip.ResumeLayout(false);
            this.tabPageRelationShip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewRelationShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfOuterCircles)).EndInit();
            this.tabPageRating.ResumeLayout(false);
            this.tabPageRating.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatingRateFrom1To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatingNumberOfCriteria)).EndInit();
            this.tabPageArrows.ResumeLayout(false);
            this.tabPageArrows.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewArrows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numArrowsNumberOfArrows)).EndInit();
            this.tabPageCircular.ResumeLayout(false);
            this.tabPageCircular.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewCircular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCircularArrow)).EndInit();
            this.tabPageHarvey.ResumeLayout(false);
            this.tabPageHarvey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHarveyPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewHarveyBall)).EndInit();
            this.tabPagePyramid.ResumeLayout(false);
            this.tabPagePyramid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewPyramid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows1)).EndInit();
            this.tabPageGauge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGauge)).EndInit();
            this.tabPageTrafficLights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTrafficLight)).EndInit();
            this.tabPageRanking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRankingCircle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRankingHeart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRankingStar)).EndInit();
            this.tabPageThermometer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThermometer)).EndInit();
            this.tabPageBattery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBattery)).EndInit();
            this.tabPageSphere.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSphere)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The order of the tab pages added to this control sets the SelectedIndex values used by
        /// the key-down and preview switches.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlDiagrams;
        private System.Windows.Forms.TabPage tabPageRelationShip;
        private System.Windows.Forms.TabPage tabPageArrows;
        private System.Windows.Forms.TabPage tabPageValueChain;
        private System.Windows.Forms.TabPage tabPageRating;
        private System.Windows.Forms.TabPage tabPageHarvey;
        private System.Windows.Forms.TabPage tabPagePyramid;
        /// <summary>
        /// Limited to 2–20: the minimum comes from the designer and the maximum from the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numNumberOfOuterCircles;
        private System.Windows.Forms.Label lblNumberOfOuterCircles;
        private System.Windows.Forms.NumericUpDown numArrowsNumberOfArrows;
        private System.Windows.Forms.Label lblNumberOfArrows;
        private System.Windows.Forms.NumericUpDown numValueChainNumberOfChevrons;
        private System.Windows.Forms.Label lblNumberOfChevrons;
        private System.Windows.Forms.NumericUpDown numRatingRateFrom1To;
        private System.Windows.Forms.Label lblRateFrom1To;
        private System.Windows.Forms.NumericUpDown numRatingNumberOfCriteria;
        private System.Windows.Forms.Label lblNumberOfCriteria;
        private System.Windows.Forms.RadioButton radbtnHarveyCustom;
        private System.Windows.Forms.RadioButton radbtnHarvey75;
        private System.Windows.Forms.RadioButton radbtnHarvey25;
        private System.Windows.Forms.RadioButton radbtnHarvey100;
        private System.Windows.Forms.RadioButton radbtnHarvey50;
        private System.Windows.Forms.RadioButton radbtnHarvey0;
        private System.Windows.Forms.Button btnRatingInsert;
        private System.Windows.Forms.Button btnHarveyInsert;
        private System.Windows.Forms.Button btnPyramidInsert;
        private System.Windows.Forms.NumericUpDown numPyramidBoxesPerRows2;
        /// <summary>
        /// Template for rows added at run time: new rows copy its X position and size and are
        /// stacked from its Y.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numPyramidBoxesPerRows1;
        private System.Windows.Forms.Label lblPyramidBoxesPerRows;
        private System.Windows.Forms.Label lblPyramidNumberOfRows;
        private System.Windows.Forms.Button btnValueChainInsert;
        private System.Windows.Forms.Button btnArrowsInsert;
        private System.Windows.Forms.Button btnRelationShipInsert;
        private System.Windows.Forms.Label lblRow2;
        private System.Windows.Forms.Label lblRow1;
        private System.Windows.Forms.Button btnPyramidAddARow;
        private System.Windows.Forms.Button btnPyramidRemoveRow;
        private System.Windows.Forms.TabPage tabPageCircular;
        private System.Windows.Forms.Label lblCircularArrow;
        private System.Windows.Forms.Button btnCircularInsert;
        /// <summary>
        /// Limited to 1–50; with 1, the single arc spans the full 360 degrees.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numCircularArrow;
        private System.Windows.Forms.Label lblRow3;
        private System.Windows.Forms.NumericUpDown numPyramidBoxesPerRows3;
        private System.Windows.Forms.PictureBox pictureBoxPreviewPyramid;
        private System.Windows.Forms.PictureBox pictureBoxPreviewRelationShip;
        private System.Windows.Forms.PictureBox pictureBoxPreviewArrows;
        private System.Windows.Forms.PictureBox pictureBoxPreviewValueChain;
        private System.Windows.Forms.PictureBox pictureBoxPreviewRating;
        private System.Windows.Forms.PictureBox pictureBoxPreviewHarveyBall;
        private System.Windows.Forms.PictureBox pictureBoxPreviewCircular;
        private System.Windows.Forms.Panel panelRelationShipColor;
        private System.Windows.Forms.Panel panelColorArrows;
        private System.Windows.Forms.Panel panelColorValueChain;
        private System.Windows.Forms.Panel panelColorRating;
        private System.Windows.Forms.Panel panelColorHarvey;
        private System.Windows.Forms.Panel panelColorPyramid;
        private System.Windows.Forms.Panel panelColorCircular;
        private System.Windows.Forms.Label lblRelationShipColor;
        private System.Windows.Forms.Label lblArrowsColor;
        private System.Windows.Forms.Label lblValueChainColor;
        private System.Windows.Forms.Label lblRatingColor;
        private System.Windows.Forms.Label lblCircularColor;
        private System.Windows.Forms.Label lblHarveyColor;
        /// <summary>
        /// Visible only while the Custom option is checked, and Enter in it inserts directly.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numHarveyPercentage;
        /// <summary>
        /// Set as the form's CancelButton, so Escape closes the dialog without inserting.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage tabPageGauge;
        private System.Windows.Forms.PictureBox pictureBoxGauge;
        private System.Windows.Forms.Button btnInsertGauge;
        private System.Windows.Forms.TabPage tabPageTrafficLights;
        private System.Windows.Forms.PictureBox pictureBoxTrafficLight;
        private System.Windows.Forms.Button btnInsertTrafficLight;
        private System.Windows.Forms.TabPage tabPageRanking;
        private System.Windows.Forms.PictureBox pictureBoxRankingStar;
        private System.Windows.Forms.Button btnInsertRanking;
        private System.Windows.Forms.PictureBox pictureBoxRankingCircle;
        private System.Windows.Forms.PictureBox pictureBoxRankingHeart;
        private System.Windows.Forms.TabPage tabPageThermometer;
        private System.Windows.Forms.PictureBox pictureBoxThermometer;
        private System.Windows.Forms.Button btnInsertThermometer;
        private System.Windows.Forms.TabPage tabPageBattery;
        private System.Windows.Forms.Button btnInsertBattery;
        private System.Windows.Forms.TabPage tabPageSphere;
        /// <summary>
        /// Like the battery button, enabled only with a valid licence and not re-enabled for the
        /// free version.
        /// </summary>
        private System.Windows.Forms.Button btnInsertSphere;
        private System.Windows.Forms.PictureBox pictureBoxBattery;
        private System.Windows.Forms.PictureBox pictureBoxSphere;

        #endregion
    }
}
