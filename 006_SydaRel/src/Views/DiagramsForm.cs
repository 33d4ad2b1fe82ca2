/*
 * Builds editable diagrams directly on the active PowerPoint slide from the settings on eight
 * tabs: matrix, value chain, relationship, rating, arrows, circular, Harvey ball and pyramid. The
 * Harvey ball is handed to SlideManager. Every other Insert handler first clears the selection. It
 * then adds shapes through the COM API, adding each to the selection with Select(false), and
 * finally groups the selection, so the group holds only the shapes that handler created. Arrows
 * and pyramid also need merged shapes, which they get by writing a one-line VBA macro into a
 * temporary module and running it, so they first check the Office version and report missing VBA
 * project access. The slide size is read once at construction and every layout is computed from
 * it.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.Office.Tools.PowerPoint;
using Microsoft.Office.Tools.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Notifications;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Vbe.Interop;
using SydaRel.Model;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.COM.Extensions;
using Point = System.Drawing.Point;

namespace SydaRel.Views
{
    public partial class DiagramsForm : Form
    {
        /// <summary>
        /// Slide dimensions in points, read once from the active presentation's page setup; every
        /// layout below is centred on or given margins from these two values, and being readonly
        /// they do not follow a slide resize made while the form is open.
        /// </summary>
        private readonly float _slideWidth;
        private readonly float _slideHeight;
        /// <summary>
        /// Current number of pyramid rows, kept between 3 and 10 by the add and remove handlers;
        /// row n reads its box count from the control named numPyramidBoxesPerRows{n}, so this
        /// count and the spinners on the pyramid tab must stay in step.
        /// </summary>
        private int _NOMBRE_LIGNES_PYRAMIDE = 3;

        public DiagramsForm()
        {
            InitializeComponent();

            // Reads the page setup of the active presentation, so the form has to be opened while
            // a presentation is active.
            _slideWidth = ThisAddIn.application.ActivePresentation.PageSetup.SlideWidth;
            _slideHeight = ThisAddIn.application.ActivePresentation.PageSetup.SlideHeight;

            // Loads the preview for tab 0 (Matrix) and fills every colour swatch before the form
            // is shown; the same pair runs again on each tab change.
            UpdatePreview();
            UpdateColors();

            // These maxima match the fixed pools the insert handlers build, 50 block arcs for the
            // circular diagram and 20 circles for the relationship diagram, and the shapes above
            // the chosen count are hidden; raising a limit without raising the matching loop bound
            // would ask for more shapes than are created.
            numCircularArrow.Maximum = 50;
            numNumberOfOuterCircles.Maximum = 20;
        }

        /// <summary>
        /// With KeyPreview on, Return anywhere on the form runs the Insert handler of the selected
        /// tab. The indices follow the order the tab pages are added to the tab control (Matrix,
        /// Value chain, Relationship, Rating, Arrows, Circular, Harvey, Pyramid), so reordering the
        /// tabs needs this switch reordered too.
        /// </summary>
        private void DiagramsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (tabControlDiagrams.SelectedIndex)
                {
                    case 0:
                        //Matrix
                        btnMatrixInsert_Click(sender, e);
                        break;
                    case 1:
                        //Value chain
                        btnValueChainInsert_Click(sender, e);
                        break;
                    case 2:
                        //Relationship
                        btnRelationShipInsert_Click(sender, e);
                        break;
                    case 3:
                        //Rating
                        btnRatingInsert_Click(sender, e);
                        break;
                    case 4:
                        //Arrows
                        btnArrowsInsert_Click(sender, e);
                        break;
                    case 5:
                        //Circular
                        btnCircularInsert_Click(sender, e);
                        break;
                    case 6:
                        //Harvey
                        btnHarveyInsert_Click(sender, e);
                        break;
                    case 7:
                        //Pyramid
                        btnPyramidInsert_Click(sender, e);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Clicking a swatch copies the helper's current colour into it. Most insert handlers read
        /// the current colour from the helper directly; the relationship diagram's middle circle is
        /// the one shape that takes its fill from a swatch.
        /// </summary>
        private void panelRelationShipColor_Click(object sender, EventArgs e)
        {
            panelRelationShipColor.BackColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
        }

        /// <summary>
        /// Builds a hub-and-spoke diagram. It creates a fixed pool of 20 outer circles on a ring, a
        /// middle circle, a line between each pair of neighbouring circles and a spoke from each
        /// circle to the middle, and groups them all. Pool members beyond the chosen count are then
        /// hidden inside the group.
        /// </summary>
        private void btnRelationShipInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a relationship diagram");

            // Clearing the selection matters because each new shape is added with Select(false)
            // and the Group call further down groups whatever is selected.
            ThisAddIn.application.ActiveWindow.Selection.Unselect();

            // The spinner allows 2 to 20 outer circles.
            var numberOfOuterCircles = (int)numNumberOfOuterCircles.Value;
            const float circleSize = 80f;
            var listOfShapes = new List<Shape>();
            var shapes = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes;
            // Always 20 passes, the Maximum set in the constructor, whatever the chosen count n.
            // Circle i sits at angle −π/2 + i·2π/n on a radius of 80 × 1.875 = 150 points. With n
            // = 4, circle 1 is at angle 0, so its left is slideWidth/2 − 40 + 150 and its top is
            // slideHeight/2. For i above n the angles repeat positions already used, and those
            // circles are hidden later.
            for (var i = 1; i <= 20; i++)
            {
                var x = (float)Math.Cos(-Math.PI / 2 + i * 2 * Math.PI / numberOfOuterCircles);
                var y = (float)Math.Sin(-Math.PI / 2 + i * 2 * Math.PI / numberOfOuterCircles);
                var shape = shapes.AddShape(MsoAutoShapeType.msoShapeOval, _slideWidth / 2 - circleSize / 2 + circleSize * 1.875f * x,
                    _slideHeight / 2 + circleSize * 1.875f * y, circleSize, circleSize);
                shape.CleanAfterInsert();
                // Each circle gets a numbered tag value so that it can be found by index among the
                // group items after grouping.
                shape.Tags.Add("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{0}", i));
                shape.Line.Visible = MsoTriState.msoFalse;
                shape.Fill.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color);
                shape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);
                shape.TextFrame.TextRange.Font.Size = 14f;
                shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                shape.TextFrame.TextRange.Text = "Text";
                // Select(false) adds the shape to the current selection instead of replacing it,
                // which builds up the set that is grouped at the end.
                shape.Select(false);
                listOfShapes.Add(shape);
            }
            // The middle circle's top is slideHeight/2, the same baseline the outer circles' y
            // offsets start from, so every centre is 40 points right of and below its shape's
            // top-left corner and the spokes meet the centres.
            var middleCircle = shapes.AddShape(MsoAutoShapeType.msoShapeOval, _slideWidth / 2 - circleSize / 2, _slideHeight / 2,
                circleSize, circleSize);
            middleCircle.Tags.Add("POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE",
                "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE");
            middleCircle.CleanAfterInsert();
            middleCircle.Line.Visible = MsoTriState.msoFalse;
            // The middle circle alone takes its fill from the relationship swatch; the outer
            // circles use the helper's current colour.
            middleCircle.Fill.ForeColor.RGB = ColorHelper.GetColor(panelRelationShipColor.BackColor);
            middleCircle.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);
            middleCircle.TextFrame.TextRange.Font.Size = 14f;
            middleCircle.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
            middleCircle.TextFrame.TextRange.Text = "Text";
            middleCircle.Select(false);

            for (var i = 1; i <= 20; i++)
            {
                Shape lastLine;
                var shape = listOfShapes[i - 1];

                if (i < 20)
                {
                    var nextShape = listOfShapes[i];
                    lastLine = shapes.AddLine(shape.Left + circleSize / 2,
                        shape.Top + circleSize / 2,
                        nextShape.Left + circleSize / 2,
                        nextShape.Top + circleSize / 2);

                }
                else
                {
                    lastLine = shapes.AddLine(shape.Left + circleSize / 2,
                        shape.Top + circleSize / 2,
                        listOfShapes[0].Left + circleSize / 2,
                        listOfShapes[0].Top + circleSize / 2);
                }
                lastLine.Line.Weight = 1;
                lastLine.Line.ForeColor.RGB = new ZaltaVan.Model.PuColor(Constants.Instance.ColorHelper.BLACK_COLOR).Rgb;
                // Lines are sent to the back so the circles cover their ends.
                lastLine.ZOrder(MsoZOrderCmd.msoSendToBack);
                lastLine.SetLineStraight();
                lastLine.Tags.Add("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{0}", i));
                lastLine.Select(false);

                var innerLine = shapes.AddLine(shape.Left + circleSize / 2,
                    shape.Top + circleSize / 2,
                    middleCircle.Left + circleSize / 2,
                    middleCircle.Top + circleSize / 2);
                innerLine.Line.Weight = 1;
                innerLine.Line.ForeColor.RGB = new ZaltaVan.Model.PuColor(Constants.Instance.ColorHelper.BLACK_COLOR).Rgb;
                innerLine.ZOrder(MsoZOrderCmd.msoSendToBack);
                innerLine.SetLineStraight();
                innerLine.Select(false);
                innerLine.Tags.Add("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{0}", i));
            }

            // Groups everything selected since the unselect: 20 circles, the middle circle and 40
            // lines; locking the aspect ratio keeps the circles round when the group is resized.
            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();
            shapeRange.LockAspectRatio = MsoTriState.msoTrue;

            // Finds each tagged member inside the group; circles and spokes with i above the
            // chosen count are hidden rather than deleted, so they stay part of the group.
            for (var i = 1; i <= 20; i++)
            {
                var circle = ShapeManager.GetShape(shapeRange.GroupItems,
                    "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY",
                    string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{0}", i));
                if (i > numberOfOuterCircles)
                {
                    circle.Visible = MsoTriState.msoFalse;
                }
                var outerline = ShapeManager.GetShape(shapeRange.GroupItems,
                    "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY",
                    string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{0}", i));
                outerline.Visible = MsoTriState.msoFalse;
                var innerline = ShapeManager.GetShape(shapeRange.GroupItems,
                    "POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY",
                    string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{0}", i));
                if (i > numberOfOuterCircles)
                {
                    innerline.Visible = MsoTriState.msoFalse;
                }
            }

            // The contextual tag is put on the group itself, not on its members.
            shapeRange.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG",
         "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_RELATION_SHIP");

            this.Close();
        }

        private void panelColorArrows_Click(object sender, EventArgs e)
        {
            panelColorArrows.BackColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
        }

        /// <summary>
        /// Builds a ring of n interlocking circular arrows. Each arrow is a circular-arrow
        /// autoshape plus an identical duplicate. Each arrow has the previous arrow's duplicate
        /// subtracted from it by the ShapesSubtract command, and the first arrow has the last
        /// duplicate subtracted to close the ring. The results are tagged by index, styled, given a
        /// text box each and grouped.
        /// </summary>
        private void btnArrowsInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting an arrow diagram");
            // Stops before touching the slide when the Office version is too old to run the merge
            // command.
            if (!CanCreateMacro())
                return;

            ThisAddIn.application.ActiveWindow.Selection.Unselect();

            // Originals and duplicates are kept in lists so that the catch block can delete them
            // when the VBA route fails.
            var pentagonShapes = new List<Shape>();
            var biggerPentagonShapes = new List<Shape>();
            var finalShapes = new List<Shape>();
            try
            {
                var currentSlide = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex];
                const float arrowSize = 300f;
                // At least 3 arrows, the spinner's minimum, so the subtraction branch below always
                // runs and both lists are never empty.
                var numberOfArrows = (int)numArrowsNumberOfArrows.Value;
                for (var i = 1; i <= numberOfArrows; i++)
                {
                    var shape = currentSlide.Shapes.AddShape(MsoAutoShapeType.msoShapeCircularArrow,
                        _slideWidth / 2 - arrowSize / 2, _slideHeight / 2 - arrowSize / 2, arrowSize, arrowSize);
                    // All arrows share one bounding box centred on the slide; with n = 3 the
                    // adjustment is −(180 − 120) = −60 and the rotations are 120, 240 and 360
                    // degrees.
                    shape.Adjustments[3] = -(180f - 360f / numberOfArrows);
                    shape.Rotation = i * 360f / numberOfArrows;
                    // The duplicate is moved back onto the original so the two shapes coincide
                    // exactly.
                    var biggerShape = shape.Duplicate()[1];
                    biggerShape.Left = shape.Left;
                    biggerShape.Top = shape.Top;
                    shape.Tags.Add("POWER_USER_DIAGRAM_ARROWS_ARROW", "POWER_USER_DIAGRAM_ARROWS_ARROW");
                    biggerShape.Tags.Add("POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE",
                        "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE");

                    biggerPentagonShapes.Add(biggerShape);
                    pentagonShapes.Add(shape);

                    // From the second arrow on, the current arrow is selected alone (Select(true)
                    // replaces the selection) and the previous arrow's duplicate is added, so the
                    // subtraction cuts the previous duplicate out of the shape selected first, the
                    // current arrow.
                    if (i > 1)
                    {
                        pentagonShapes[i - 1].Select(true);
                        biggerPentagonShapes[i - 2].Select(false);
                        var shapesToSubstract =
                            currentSlide.Shapes.Range(new[]
                            {
                                ShapeManager.GetShape(currentSlide.Shapes, "POWER_USER_DIAGRAM_ARROWS_ARROW",
                                    "POWER_USER_DIAGRAM_ARROWS_ARROW").Name,
                                ShapeManager.GetShape(currentSlide.Shapes,
                                    "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE",
                                    "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE").Name
                            });
                        // After the merge the selection holds the resulting shape, which is tagged
                        // as final arrow i.
                        this.WorkAroundExecuteMso("ShapesSubtract");
                        ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Tags.Add(
                                   "POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_KEY",
                                   string.Format(
                                       "POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_VALUE_{0}", i));
                    }
                }
                //last one
                pentagonShapes[0].Tags.Add("POWER_USER_DIAGRAM_ARROWS_ARROW_1",
                    "POWER_USER_DIAGRAM_ARROWS_ARROW_1");
                // Arrow 1 is never cut in the loop, because subtraction starts at i = 2. Here it
                // gets the last duplicate subtracted, and one-off tags let that pair be found by
                // name.
                biggerPentagonShapes[numberOfArrows - 1].Tags.Add(
                    "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE_N",
                    "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE_N");
                currentSlide.Shapes.Range(new[]
                {
                    ShapeManager.GetShape(currentSlide.Shapes, "POWER_USER_DIAGRAM_ARROWS_ARROW_1",
                        "POWER_USER_DIAGRAM_ARROWS_ARROW_1").Name,
                    ShapeManager.GetShape(currentSlide.Shapes,
                        "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE_N",
                        "POWER_USER_DIAGRAM_ARROWS_ARROW_DUPLICATE_N").Name
                }).Select(true);
                this.WorkAroundExecuteMso("ShapesSubtract");

                // The merged first arrow becomes final arrow 1, so tag values 1 to n all exist for
                // the styling loop.
                ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Tags.Add(
                    "POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_KEY",
                    string.Format("POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_VALUE_{0}", 1));

                //stylize shapes.
                for (var i = 1; i <= numberOfArrows; i++)
                {
                    // Each final arrow gets the current colour with a white 1-point solid outline
                    // and a transparent 100 × 20 text box centred on its bounding box; both go
                    // into the selection for the final grouping.
                    var shape = ShapeManager.GetShape(currentSlide.Shapes,
                        "POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_KEY",
                        string.Format("POWER_USER_DIAGRAM_ARROWS_FINAL_ARROW_VALUE_{0}", i));
                    shape.Fill.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color);
                    shape.Line.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);
                    shape.Line.Weight = 1f;
                    shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                    shape.Select(false);
                    var textShape = currentSlide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle,
                        shape.Left + shape.Width / 2 - 50, shape.Top + shape.Height / 2 - 10, 100f, 20f);
                    textShape.CleanAfterInsert();
                    textShape.Fill.Visible = MsoTriState.msoFalse;
                    textShape.Line.Visible = MsoTriState.msoFalse;
                    textShape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.BLACK_COLOR);
                    textShape.TextFrame.TextRange.Font.Size = 12f;
                    textShape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                    textShape.TextFrame.TextRange.Text = "Text";
                    textShape.Select(false);
                }

                // Groups the final arrows and their text boxes, which are the shapes selected in
                // the styling loop.
                ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();
            }
            catch (Exception exc)
            {
                // The exact exception message separates missing VBA project access from other
                // failures; in that case the arrows made so far are deleted and the user is told
                // how to grant access, while any other error becomes an error notification.
                if (exc.Message == "Programmatic access to Visual Basic Project is not trusted.")
                {
                    foreach (var shape in biggerPentagonShapes)
                        shape.PuDelete();
                    foreach (var shape in pentagonShapes)
                        shape.PuDelete();
                    AddVbaLimitationNotification();
                }
                else
                {
                    NotificationManager.AddErrorNotification(exc);
                }
            }
            finally
            {
                // The form closes whether insertion succeeded or not.
                Close();
            }
        }

        private void panelColorValueChain_Click(object sender, EventArgs e)
        {
            panelColorValueChain.BackColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
        }

        /// <summary>
        /// Lays out a row of n chevrons across the slide with a 40-point margin on each side, each
        /// overlapping the next by 10 points, plus a text box under each. The width solves n·w −
        /// 10·(n − 1) = slideWidth − 80. On a 960-point slide with n = 6, w = (880 + 50)/6 = 155,
        /// and chevron 6 starts at 40 + 5·145 = 765 and ends at 920.
        /// </summary>
        private void btnValueChainInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a value chain diagram");

            ThisAddIn.application.ActiveWindow.Selection.Unselect();

            var chevronHeight = 70;
            var topPosition = 150;
            var leftPosition = 40;
            double avalaibleWidth = _slideWidth - 2 * leftPosition;
            // The spinner's minimum is 2, so the division never sees zero.
            var nbOfChevrons = (int)numValueChainNumberOfChevrons.Value;
            var space = 10;
            var chevronWidth = (float)((avalaibleWidth + space * (nbOfChevrons - 1)) / nbOfChevrons);

            var chevrons = new List<Shape>();
            var textBoxes = new List<Shape>();
            for (var i = 1; i <= nbOfChevrons; i++)
            {
                // The first shape is a pentagon, giving the row a flat left end; every later shape
                // is a chevron.
                var chevron =
                    ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(
                        (i == 1 ? MsoAutoShapeType.msoShapePentagon : MsoAutoShapeType.msoShapeChevron),
                        leftPosition + (i - 1) * (chevronWidth - space), topPosition, chevronWidth, chevronHeight);
                chevron.CleanAfterInsert();
                chevron.Adjustments[1] = 0.2f;
                chevron.Fill.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color);
                chevron.Line.Visible = MsoTriState.msoFalse;
                chevron.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                chevron.TextFrame.TextRange.Text = "Phase " + i;
                chevron.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);

                // Text boxes sit 10 points below the chevrons and are 200 points tall. Each is 10
                // points narrower than a chevron, so it ends exactly where the next column's box
                // begins.
                var textBox =
                    ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(
                        MsoAutoShapeType.msoShapeRectangle,
                        leftPosition + (i - 1) * (chevronWidth - space), topPosition + chevronHeight + 10, chevronWidth - space, 200);
                textBox.CleanAfterInsert();
                textBox.Fill.Visible = MsoTriState.msoFalse;
                textBox.Line.Visible = MsoTriState.msoFalse;
                textBox.TextFrame.TextRange.Text = "Text";
                textBox.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.BLACK_COLOR);
                textBox.TextFrame.TextRange.Font.Size = 12f;
                // Top anchored, left aligned, bulleted and with zero margins, so the text starts
                // at the box's corner.
                textBox.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
                textBox.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                textBox.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletUnnumbered;
                textBox.TextFrame2.MarginBottom = 0;
                textBox.TextFrame2.MarginLeft = 0;
                textBox.TextFrame2.MarginRight = 0;
                textBox.TextFrame2.MarginTop = 0;

                chevron.Select(false);
                chevrons.Add(chevron);

                textBox.Select(false);
                textBoxes.Add(textBox);
            }

            // Groups the n chevrons and the n text boxes selected in the loop.
            ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();
            Close();
        }

        private void panelColorRating_Click(object sender, EventArgs e)
        {
            panelColorRating.BackColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
        }

        /// <summary>
        /// Draws a rating grid: a header row of numbered squares, one horizontal line per criterion
        /// with a marker circle on the first grade column, a criterion label left of each line, and
        /// a legend box at each end of the header.
        /// </summary>
        private void btnRatingInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a rating diagram");

            ThisAddIn.application.ActiveWindow.Selection.Unselect();

            const float heightSquares = 40;
            const float heightLegendSquares = 90;
            const int spaceSquaresBetween = 1;

            // Grades and criteria both have a minimum of 1, so the division below and
            // squaresFirstRow[nbOfNote − 1] are always valid.
            var nbOfNote = (int)numRatingRateFrom1To.Value;
            var nbOfCriteria = (int)numRatingNumberOfCriteria.Value;

            const float topSquares = 30;
            const float topSquaresPosition = 150;

            // heightSquares (40) acts as the outer horizontal margin and heightLegendSquares (90)
            // as the width of a legend column on each side, with 1 point between squares. On a
            // 960-point slide with 10 grades: (960 − 80 − 180 − 10)/10 = 69, square i starts at
            // 130 + (i − 1)·70, and the last one ends at 829.
            var widthSquares = (_slideWidth - heightSquares * 2 - heightLegendSquares * 2 -
                                spaceSquaresBetween * nbOfNote) / nbOfNote;

            // Criterion rows are spaced by the header height of 30, so the first line lies at 150
            // + 30 + 30 = 210.
            var heightCrits = topSquares;
            var circleSize = 20f;
            var heightCircle = heightCrits;
            var squaresFirstRow = new List<Shape>();
            for (var i = 1; i <= nbOfNote; i++)
            {
                var currentSquare = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle,
                    heightSquares + heightLegendSquares + (i - 1) * (widthSquares + spaceSquaresBetween), topSquaresPosition, widthSquares, topSquares);
                currentSquare.CleanAfterInsert();
                currentSquare.Fill.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color);
                currentSquare.Line.Visible = MsoTriState.msoFalse;
                currentSquare.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);
                currentSquare.TextFrame.TextRange.Text = i.ToString();
                currentSquare.TextFrame.TextRange.Font.Size = 12f;
                currentSquare.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                currentSquare.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;

                currentSquare.Select(false);
                squaresFirstRow.Add(currentSquare);
            }
            for (var i = 1; i <= nbOfCriteria; i++)
            {
                // Each line runs from x = 130 to slideWidth − 130, across the band the grade
                // squares occupy.
                var currentLine = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddLine(
                    heightSquares + heightLegendSquares,
                    topSquaresPosition + topSquares + heightCrits * i,
                    _slideWidth - heightSquares - heightLegendSquares,
                    topSquaresPosition + topSquares + heightCrits * i);

                currentLine.Line.Weight = 2.5f;
                currentLine.Line.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.BLACK_COLOR);
                currentLine.Select(false);

                // Marker circles of 20 points are centred on the first grade column and on their
                // line; their fill is pure blue, not the current colour.
                var currentCircle =
                    ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(
                        MsoAutoShapeType.msoShapeOval,
                        heightSquares + heightLegendSquares + widthSquares / 2 - circleSize / 2,
                        topSquaresPosition + topSquares + heightCrits * i - (circleSize / 2), circleSize, circleSize);
                currentCircle.Line.Visible = MsoTriState.msoFalse;
                currentCircle.Fill.ForeColor.RGB = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(0, 0, 255));
                currentCircle.Select(false);

                // Criterion labels fill the left legend column, 90 wide and 30 tall, centred
                // vertically on their line.
                var currentText =
                    ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(
                        MsoAutoShapeType.msoShapeRectangle,
                        heightSquares, topSquaresPosition + topSquares + heightCrits * i - (heightCircle / 2),
                        heightLegendSquares, heightCircle);
                currentText.CleanAfterInsert();
                currentText.Fill.Visible = MsoTriState.msoFalse;
                currentText.Line.Visible = MsoTriState.msoFalse;
                currentText.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.BLACK_COLOR);
                currentText.TextFrame.TextRange.Font.Size = 12f;
                currentText.TextFrame.TextRange.Text = "Criteria " + i;
                currentText.Select(false);
            }

            //Least Important
            var leastImportant =
                ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(
                    MsoAutoShapeType.msoShapeRectangle,
                    heightSquares,
                    topSquaresPosition, heightLegendSquares, heightCircle);
            // The two legend boxes flank the header row at its top: "Least important" in the left
            // legend column at x = 40, "Most important" starting where the last grade square ends.
            leastImportant.CleanAfterInsert();
            leastImportant.Fill.Visible = MsoTriState.msoFalse;
            leastImportant.Line.Visible = MsoTriState.msoFalse;
            leastImportant.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.BLACK_COLOR);
            leastImportant.TextFrame.TextRange.Font.Size = 12f;
            leastImportant.TextFrame.TextRange.Text = "Least important";
            leastImportant.Select(false);

            //Most Important
            var mostImportant =
                ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(
                    MsoAutoShapeType.msoShapeRectangle,
                    squaresFirstRow[nbOfNote - 1].Left + squaresFirstRow[nbOfNote - 1].Width,
                    topSquaresPosition, heightLegendSquares, heightCircle);
            mostImportant.CleanAfterInsert();
            mostImportant.Fill.Visible = MsoTriState.msoFalse;
            mostImportant.Line.Visible = MsoTriState.msoFalse;
            mostImportant.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.BLACK_COLOR);
            mostImportant.TextFrame.TextRange.Font.Size = 12f;
            mostImportant.TextFrame.TextRange.Text = "Most important";
            mostImportant.Select(false);

            // Groups squares, lines, circles, labels and both legend boxes.
            ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();
            Close();
        }

        private void panelColorHarvey_Click(object sender, EventArgs e)
        {
            panelColorHarvey.BackColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
        }

        /// <summary>
        /// Inserts one Harvey ball through SlideManager in the helper's current colour. The
        /// percentage comes from the checked radio button, or from the spinner when Custom is
        /// checked. The spinner has no Minimum or Maximum set, so NumericUpDown's defaults limit it
        /// to 0–100.
        /// </summary>
        private void btnHarveyInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting an harvey ball");

            ThisAddIn.application.ActiveWindow.Selection.Unselect();

            if (radbtnHarvey0.Checked)
            {
                SlideManager.InsertHarvey(0, ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color));
            }
            else if (radbtnHarvey25.Checked)
            {
                SlideManager.InsertHarvey(25, ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color));
            }
            else if (radbtnHarvey50.Checked)
            {
                SlideManager.InsertHarvey(50, ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color));

            }
            else if (radbtnHarvey75.Checked)
            {
                SlideManager.InsertHarvey(75, ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color));
            }
            else if (radbtnHarvey100.Checked)
            {
                SlideManager.InsertHarvey(100, ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color)); ;
            }
            else if (radbtnHarveyCustom.Checked)
            {
                SlideManager.InsertHarvey((int)numHarveyPercentage.Value, ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color));
            }
            Close();
        }

        /// <summary>
        /// The percentage spinner is visible only while Custom is checked; Custom starts checked.
        /// </summary>
        private void radbtnHarveyCustom_CheckedChanged(object sender, EventArgs e)
        {
            numHarveyPercentage.Visible = radbtnHarveyCustom.Checked;
        }

        /// <summary>
        /// Pressing Enter inside the percentage spinner inserts the ball straight away.
        /// </summary>
        private void numHarveyPercentage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.btnHarveyInsert_Click(sender, e);
            }
        }

        private void panelColorMatrix_Click(object sender, EventArgs e)
        {
            panelColorMatrix.BackColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
        }

        /// <summary>
        /// Draws a grid of rows × columns rectangles below a 100-point top margin. Header cells are
        /// filled in the current colour with white text; the other cells have no fill and black
        /// text.
        /// </summary>
        private void btnMatrixInsert_Click(object sender, EventArgs e)
        {
            // Both spinners have a minimum of 1.
            var numberOfRows = (int)numMatrixNumberOfRows.Value;
            var numberOfColumns = (int)numMatrixNumberOfColumns.Value;
            LogHelper.Information($"Inserting a matrix diagram {numberOfRows}x{numberOfColumns}");

            ThisAddIn.application.ActiveWindow.Selection.Unselect();
            var leftPosition = 40;
            // Gaps shrink by 2 points for each extra row or column: 6 columns give 25 − 12 = 13
            // points, and from 13 columns on the value is negative.
            var spaceBetweenColumns = 25 - 2 * numberOfColumns;
            var spaceBetweenRows = 25 - 2 * numberOfRows;
            var topPosition = 100;
            // Box sizes share out what is left after the gaps: on a 960 × 540 slide with 6 × 6,
            // width = (960 − 80 − 78)/6 ≈ 133.7 and height = (540 − 100 − 30 − 78)/6 ≈ 55.3.
            var boxHeight = (_slideHeight - topPosition - 30 - spaceBetweenRows * numberOfRows) / numberOfRows;
            var boxWidth = (_slideWidth - 2 * leftPosition - spaceBetweenColumns * numberOfColumns) / numberOfColumns;
            for (var row = 1; row <= numberOfRows; row++)
            {
                for (var column = 1; column <= numberOfColumns; column++)
                {
                    var shape = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, leftPosition + (column - 1) * (boxWidth + spaceBetweenColumns), topPosition + (row - 1) * (boxHeight + spaceBetweenRows), boxWidth, boxHeight);
                    shape.CleanAfterInsert();
                    shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                    shape.TextFrame.TextRange.Text = "Text";
                    shape.TextFrame.TextRange.Font.Size = 12f;
                    shape.Line.Visible = MsoTriState.msoFalse;
                    // The Column heading box controls row 1 and Row heading controls column 1; a
                    // cell in either gets header styling, so with both checked the top-left cell
                    // is a header too.
                    if ((checkboxColHeading.Checked && row == 1) || (checkboxRowHeading.Checked && column == 1))
                    {
                        shape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);
                        shape.Fill.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color);
                    }
                    else
                    {
                        shape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.BLACK_COLOR);
                        shape.Fill.Visible = MsoTriState.msoFalse;
                    }
                    shape.Select(false);
                }
            }
            // Groups all rows × columns cells selected in the loops.
            ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();
            Close();
        }

        private void panelColorPyramid_Click(object sender, EventArgs e)
        {
            panelColorPyramid.BackColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
        }

        /// <summary>
        /// Builds the pyramid one box at a time. For each box it cuts a new isosceles triangle down
        /// to its overlap with that box's rectangle, using the ShapesIntersect command, so the
        /// piece keeps the triangle's sloping sides. Row 1 is the apex. The pieces are tagged by
        /// row and box, styled, selected again and grouped.
        /// </summary>
        private void btnPyramidInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a pyramid diagram");
            if (!CanCreateMacro())
                return;

            ThisAddIn.application.ActiveWindow.Selection.Unselect();

            try
            {
                var height = 330;
                var width = 400;
                var topPosition = 150;
                var currentSlide = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex];
                // Integer division: 330/3 gives 110 points per row and 330/4 gives 82.
                var heightOfEachRow = height / _NOMBRE_LIGNES_PYRAMIDE;
                var boxesPerRows = new List<int>();
                var combinations = new List<int>();


                //Looking for the number of boxes per row
                for (var i = 1; i <= _NOMBRE_LIGNES_PYRAMIDE; ++i)
                {
                    // Box counts are looked up by control name, so rows added at run time must
                    // follow the numPyramidBoxesPerRows{n} naming.
                    var numericUpDownBoxesPerRow = tabPagePyramid.Controls[$"numPyramidBoxesPerRows{i}"] as NumericUpDown;
                    boxesPerRows.Add((int)numericUpDownBoxesPerRow.Value);
                }

                for (var i = 1; i <= _NOMBRE_LIGNES_PYRAMIDE; ++i)
                {
                    for (var nbBoxes = 1; nbBoxes <= boxesPerRows[i - 1]; ++nbBoxes)
                    {
                        // A new triangle is made for every box because merging replaces the
                        // selected shapes with the result.
                        var bigTriangle = currentSlide.Shapes.AddShape(
                            MsoAutoShapeType.msoShapeIsoscelesTriangle,
                            _slideWidth / 2 - width / 2, topPosition, width, height);
                        // The rectangle's inset from the triangle's left edge is half the width
                        // times (rows − i)/rows. With 3 rows, row 1 is inset 200·2/3 ≈ 133.3 and
                        // its boxes share the remaining ≈ 133.3 points. Row 3 has no inset and
                        // spans the full 400.
                        var maxSpaceBetweenBoxes = bigTriangle.Width / 2 * (float)(Convert.ToDecimal(_NOMBRE_LIGNES_PYRAMIDE - i) / Convert.ToDecimal(_NOMBRE_LIGNES_PYRAMIDE));
                        var squareWidth = ((width - 2 * maxSpaceBetweenBoxes) / boxesPerRows[i - 1]);
                        var square = currentSlide.Shapes.AddShape(
                            MsoAutoShapeType.msoShapeRectangle,
                            bigTriangle.Left + maxSpaceBetweenBoxes + (nbBoxes - 1) * squareWidth, bigTriangle.Top + (i - 1) * heightOfEachRow,
                            squareWidth, heightOfEachRow);

                        // The same tag values are used on every pass; finding the right pair
                        // depends on the previous pair having been merged away.
                        bigTriangle.Tags.Add("POWER_USER_DIAGRAM_PYRAMID_BIG_TRIANGLE",
                            "POWER_USER_DIAGRAM_PYRAMID_BIG_TRIANGLE");
                        square.Tags.Add("POWER_USER_DIAGRAM_PYRAMID_SHAPE",
                            "POWER_USER_DIAGRAM_PYRAMID_SHAPE");

                        // The triangle is selected first, replacing the selection, and the
                        // rectangle is then added to it.
                        bigTriangle.Select(true);
                        square.Select(false);

                        currentSlide.Shapes.Range(new[]
                        {
                            ShapeManager.GetShape(currentSlide.Shapes, "POWER_USER_DIAGRAM_PYRAMID_SHAPE",
                                "POWER_USER_DIAGRAM_PYRAMID_SHAPE").Name,
                            ShapeManager.GetShape(currentSlide.Shapes,
                                "POWER_USER_DIAGRAM_PYRAMID_BIG_TRIANGLE",
                                "POWER_USER_DIAGRAM_PYRAMID_BIG_TRIANGLE").Name
                        });
                        WorkAroundExecuteMso("ShapesIntersect");
                        // Names each piece by row and box, e.g. 2-1 for the first box of row 2, so
                        // the loop below can find every piece again.
                        var combination = string.Format("POWER_USER_DIAGRAM_PYRAMID_COMBINATION_VALUE_{0}-{1}", i, nbBoxes);
                        ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Tags.Add(
                            "POWER_USER_DIAGRAM_PYRAMID_COMBINATION_KEY", combination);
                        var finalShape = ShapeManager.GetShape(currentSlide.Shapes,
                            "POWER_USER_DIAGRAM_PYRAMID_COMBINATION_KEY", combination);
                        finalShape.CleanAfterInsert();
                        finalShape.Fill.Visible = MsoTriState.msoTrue;
                        finalShape.Fill.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color);
                        finalShape.Line.Visible = MsoTriState.msoTrue;
                        finalShape.Line.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);
                        finalShape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                        finalShape.Line.Weight = 1f;
                        finalShape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                        finalShape.TextFrame.TextRange.Text = "Text";
                        finalShape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);
                        finalShape.TextFrame.TextRange.Font.Size = 12f;
                    }
                }

                // Selects every piece again, since each merge changed the selection, and then
                // groups them.
                for (var i = 1; i <= _NOMBRE_LIGNES_PYRAMIDE; ++i)
                    for (var j = 1; j <= boxesPerRows[i - 1]; ++j)
                        ShapeManager.GetShape(currentSlide.Shapes, "POWER_USER_DIAGRAM_PYRAMID_COMBINATION_KEY", string.Format("POWER_USER_DIAGRAM_PYRAMID_COMBINATION_VALUE_{0}-{1}", i, j)).Select(false);

                ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();
                Close();
            }
            catch (Exception exc)
            {
                // When VBA access is missing, whatever is currently selected is deleted and the
                // how-to notification is shown; on any error the form stays open, because Close is
                // reached only on success.
                if (exc.Message == "Programmatic access to Visual Basic Project is not trusted.")
                {
                    ThisAddIn.application.ActiveWindow.Selection.Delete();
                    AddVbaLimitationNotification();
                }
                else
                {
                    NotificationManager.AddErrorNotification(exc);
                }
            }
        }

        /// <summary>
        /// To create macro, you need PPT 2013 or higher.
        /// </summary>
        /// <returns></returns>
        private bool CanCreateMacro()
        {
            // Both merge-based diagrams call this before creating any shape; on older versions a
            // warning is shown and nothing is inserted.
            if (Constants.Instance.Application.OfficeVersion >= OfficeVersionType.Office2013)
                return true;
            NotificationManager.AddNotification(new Notification("You must have PowerPoint 2013 or higher to create this diagram.", "Diagram not available", NotificationType.Warning));
            return false;
        }

        private void AddVbaLimitationNotification()
        {
            NotificationManager.AddNotification(new Notification(
                $"Due to some PowerPoint limitations, to create this diagram you need to give us access to the VBA project object model.{Environment.NewLine}Go to File / Options / Trust Center / Trust Center settings,  Macro settings / trust access to the VBA project object model",
                "VBA access needed.", NotificationType.Warning, 10));
        }

        /// <summary>
        /// Runs a built-in PowerPoint command by name. It writes a macro that calls
        /// CommandBars.ExecuteMso into a temporary standard module of the active presentation, runs
        /// it with Application.Run, then removes the module. The command acts on the current
        /// selection, so callers must set the selection first. Reaching VBProject needs VBA project
        /// access, and the insert handlers catch the resulting exception by its message.
        /// </summary>
        private void WorkAroundExecuteMso(string methodName)
        {
            // The module is held in Constants.Instance and is created only when none is stored.
            if (Constants.Instance.Module == null)
            {
                Constants.Instance.Module = ThisAddIn.application.ActivePresentation.VBProject.VBComponents.Add(vbext_ComponentType.vbext_ct_StdModule);
                Constants.Instance.Module.Name = "POWERUSER4BAF781E984347B086B7A";
            }

            Constants.Instance.Module.CodeModule.AddFromString(GetMacro(methodName));
            // Application.Run receives the macro name qualified by the presentation's name, e.g.
            // 'Deck.pptx'!MARCROPOWERUSERShapesSubtract.
            RunMacro(ThisAddIn.application, new object[] { string.Format("'{0}'!{1}", ThisAddIn.application.ActivePresentation.Name, "MARCROPOWERUSER" + methodName) });
            // Clears the code and leaves one comment line before the module is removed and the
            // stored reference dropped, so the next call starts with a new module.
            Constants.Instance.Module.CodeModule.DeleteLines(1, Constants.Instance.Module.CodeModule.CountOfLines);
            Constants.Instance.Module.CodeModule.InsertLines(1, "'Please do not insert any macros in this module, it will often be deleted.");
            ThisAddIn.application.ActivePresentation.VBProject.VBComponents.Remove(Constants.Instance.Module);
            Constants.Instance.Module = null;
        }

        private void RunMacro(object oApp, object[] oRunArgs)
        {
            // Calls Run on the application object by late binding through reflection.
            oApp.GetType().InvokeMember("Run", BindingFlags.InvokeMethod, null, oApp, oRunArgs);
        }

        /// <summary>
        /// For "ShapesIntersect" the text is a Sub named MARCROPOWERUSERShapesIntersect whose one
        /// line calls CommandBars.ExecuteMso with that same name; the prefix has to match the name
        /// given to RunMacro.
        /// </summary>
        private static string GetMacro(string methodName)
        {
            var sb = new StringBuilder();

            sb.Append(string.Format("Sub MARCROPOWERUSER{0}(){1}", methodName, Environment.NewLine));
            sb.Append(string.Format("  CommandBars.ExecuteMso (\"{0}\") {1}", methodName, Environment.NewLine));
            sb.Append("End Sub");
            return sb.ToString();
        }

        /// <summary>
        /// Removes the last added row's spinner and label, found by name, and lowers the count;
        /// Dispose also takes each control off the tab page. The three rows created at design time
        /// are never removed, so the count stays at 3 or more.
        /// </summary>
        private void btnPyramidRemoveRow_Click(object sender, EventArgs e)
        {
            if (_NOMBRE_LIGNES_PYRAMIDE > 3)
            {
                tabPagePyramid.Controls[$"numPyramidBoxesPerRows{_NOMBRE_LIGNES_PYRAMIDE}"].Dispose();
                tabPagePyramid.Controls[$"lblRow{_NOMBRE_LIGNES_PYRAMIDE}"].Dispose();
                --_NOMBRE_LIGNES_PYRAMIDE;
            }
            else
            {
                NotificationManager.AddNotification(new Notification("You must have at least three rows to create a pyramid.", "Can't remove more rows.", NotificationType.Warning));
            }
        }

        /// <summary>
        /// Adds a spinner and a label for the next row below row 1, at a 25-point step (spinner
        /// height 20 + 5); with 3 rows the new one goes at y = 31 + 75 = 106. Positions are
        /// computed from the count before it is increased. The new spinner starts at a box count
        /// equal to its row number, and its name follows the pattern the insert handler reads. Ten
        /// rows is the ceiling.
        /// </summary>
        private void btnPyramidAddARow_Click(object sender, EventArgs e)
        {
            if (_NOMBRE_LIGNES_PYRAMIDE < 10)
            {
                var numericUpDown = new NumericUpDown
                {
                    Minimum = 1,
                    Location = new Point(numPyramidBoxesPerRows1.Location.X, numPyramidBoxesPerRows1.Location.Y + _NOMBRE_LIGNES_PYRAMIDE * (numPyramidBoxesPerRows1.Size.Height + 5)),
                    Size = numPyramidBoxesPerRows1.Size,
                    Visible = true
                };
                var label = new Label
                {
                    Location = new Point(lblRow1.Location.X, numPyramidBoxesPerRows1.Location.Y + _NOMBRE_LIGNES_PYRAMIDE * (numPyramidBoxesPerRows1.Size.Height + 5)),
                    Size = new Size(lblRow1.Width + 10, lblRow1.Height)
                };
                ++_NOMBRE_LIGNES_PYRAMIDE;
                numericUpDown.Value = _NOMBRE_LIGNES_PYRAMIDE;
                numericUpDown.Name = $"numPyramidBoxesPerRows{_NOMBRE_LIGNES_PYRAMIDE}";
                label.Name = $"lblRow{_NOMBRE_LIGNES_PYRAMIDE}";
                label.Text = $"Row {_NOMBRE_LIGNES_PYRAMIDE}";
                tabPagePyramid.Controls.Add(numericUpDown);
                tabPagePyramid.Controls.Add(label);
            }
            else
            {
                NotificationManager.AddNotification(new Notification("For performance issues we have limited the number of rows in pyramid to ten.", "Can't add more rows.", NotificationType.Warning));
            }
        }

        private void panelColorCircular_Click(object sender, EventArgs e)
        {
            panelColorCircular.BackColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
        }

        /// <summary>
        /// Builds a ring of n equal block arcs from a fixed pool of 50, adds one label, groups them
        /// and hides the arcs beyond n. Arc i runs from (i − 1)·360/n to i·360/n degrees; with n =
        /// 6, arc 2 covers 60 to 120.
        /// </summary>
        private void btnCircularInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a circular diagram");

            ThisAddIn.application.ActiveWindow.Selection.Unselect();

            const float arrowSize = 300f;
            var numberOfArrows = (int)numCircularArrow.Value;
            var shapes = ThisAddIn.application.ActivePresentation.Slides[SlideManager.ActiveSlideIndex].Shapes;
            for (var i = 1; i <= 50; i++)
            {
                var shape = shapes.AddShape(MsoAutoShapeType.msoShapeBlockArc, _slideWidth / 2 - arrowSize / 2, _slideHeight / 2 - arrowSize / 2, arrowSize, arrowSize);
                shape.CleanAfterInsert();
                shape.Adjustments[2] = i * 360f / numberOfArrows;
                shape.Adjustments[1] = i * 360f / numberOfArrows - 360f / numberOfArrows;
                // Numbered tags let the first arc be found after the loop.
                shape.Tags.Add("POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY", string.Format("POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_{0}", i));
                shape.Fill.ForeColor.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color);
                shape.Line.Visible = MsoTriState.msoTrue;
                shape.Line.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                shape.Line.Weight = 2;
                shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                shape.TextFrame.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter;
                shape.TextFrame.TextRange.Text = "Text";
                shape.TextFrame.TextRange.Font.Size = 12f;
                shape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.WHITE_COLOR);
                shape.Select(false);
            }
            var firstShape = ShapeManager.GetShape(shapes, "POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY",
                string.Format("POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_{0}", 1));
            // One 100 × 20 label in the current colour is centred on the first arc's frame, which
            // every arc shares; it is selected with the arcs so it joins the group.
            var textShape = shapes.AddShape(MsoAutoShapeType.msoShapeRectangle,
                firstShape.Left + firstShape.Width / 2 - 50, firstShape.Top + firstShape.Height / 2 - 10, 100f, 20f);
            textShape.Tags.Add("POWER_USER_DIAGRAM_CIRCULAR_LABEL", "POWER_USER_DIAGRAM_CIRCULAR_LABEL");
            textShape.CleanAfterInsert();
            textShape.Fill.Visible = MsoTriState.msoFalse;
            textShape.Line.Visible = MsoTriState.msoFalse;
            textShape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Constants.Instance.ColorHelper.CurrentColor.Color);
            textShape.TextFrame.TextRange.Font.Size = 12f;
            textShape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
            textShape.TextFrame.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter;
            textShape.TextFrame.TextRange.Text = "Text";
            textShape.Select(false);
            // The aspect ratio is locked so the ring stays circular when resized.
            var groupShape = ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();
            groupShape.LockAspectRatio = MsoTriState.msoTrue;
            // Group items are taken by position, and those from 1 to 50 above n are hidden; the
            // loop stops at 50, so any later item stays visible.
            for (var i = 1; i <= 50; i++)
            {
                var groupItem = groupShape.GroupItems[i];
                if (i > numberOfArrows)
                    groupItem.Visible = MsoTriState.msoFalse;
            }

            groupShape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG",
                "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_CIRCULAR");

            Close();
        }

        /// <summary>
        /// Each tab switch reloads that tab's preview and resets every swatch to the current
        /// colour, replacing any swatch picked on another tab.
        /// </summary>
        private void tabControlDiagrams_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePreview();
            UpdateColors();
        }

        private void UpdateColors()
        {
            // A chained assignment gives all eight swatches the helper's current colour.
            panelRelationShipColor.BackColor =
                panelColorArrows.BackColor =
                    panelColorValueChain.BackColor =
                        panelColorRating.BackColor =
                            panelColorHarvey.BackColor =
                                panelColorMatrix.BackColor =
                                    panelColorPyramid.BackColor =
                                        panelColorCircular.BackColor = Constants.Instance.ColorHelper.CurrentColor.Color;
        }

        /// <summary>
        /// Only the selected tab's preview box gets an image, and the others stay empty until their
        /// tab is chosen; the cases follow the same tab order as the Return-key handler.
        /// </summary>
        private void UpdatePreview()
        {
            switch (tabControlDiagrams.SelectedIndex)
            {
                case 0:
                    //Matrix
                    SetPreviewImage("Preview_Matrix_Diagram.png", pictureBoxPreviewMatrix);
                    break;
                case 1:
                    //Value chain
                    SetPreviewImage("Preview_Value_Chain_Diagram.png", pictureBoxPreviewValueChain);
                    break;
                case 2:
                    //Relationship
                    SetPreviewImage("Preview_Relationship_Diagram.png", pictureBoxPreviewRelationShip);
                    break;
                case 3:
                    //Rating
                    SetPreviewImage("Preview_Rating_Diagram.png", pictureBoxPreviewRating);
                    break;
                case 4:
                    //Arrows
                    SetPreviewImage("Preview_Arrow_Diagram.png", pictureBoxPreviewArrows);
                    break;
                case 5:
                    SetPreviewImage("Preview_Circular_Diagram.png", pictureBoxPreviewCircular);
                    break;
                case 6:
                    //Harvey
                    SetPreviewImage("Preview_Harvey_Ball_Diagram.png", pictureBoxPreviewHarveyBall);
                    break;
                case 7:
                    //Pyramid
                    SetPreviewImage("Preview_Pyramid_Diagram.png", pictureBoxPreviewPyramid);
                    break;
                default:
                    break;
            }
        }

        private void SetPreviewImage(string imageName, PictureBox pictureBox)
        {

            // The image path is the add-in's preview folder followed by the file name, loaded
            // through Resource.Instance; Zoom keeps the image's proportions inside the box.
            string urlDiagram = Constants.Instance.PREVIEW_DIAGRAMS_FOLDER_ADDIN + imageName;
            Image image = Resource.Instance.GetImage(urlDiagram);

            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.Image = image;

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
