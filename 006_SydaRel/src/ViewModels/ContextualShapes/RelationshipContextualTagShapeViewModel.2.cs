/*
 * Edits a grouped PowerPoint relationship diagram: a middle circle ringed by up to twenty numbered
 * circles. Each circle is joined to the middle by an inner line and, optionally, to the next
 * circle by an outer line. Initialize reads the group once, taking colors, the count of
 * consecutive visible circles, their texts, the circle size and the outer-line state, and keeps
 * the group for later edits. Changing DivisionsCount or IsExternalLinksChecked calls Update, which
 * lays out the shapes first and then recolors them. The _canClose flag, shared with the base
 * class, blocks updates while Initialize or another update runs.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using PuCommon.Model.Helpers;
using SydaRel.ViewModels.ContextualShapes;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class RelationshipContextualTagShapeViewModel : BaseWindowContextualTagShapePptViewModel
    {
        /// <summary>
        /// Stays -1 until Initialize sets it from the visible circles; it bounds every layout and
        /// color loop.
        /// </summary>
        private int _divisionsCount = -1;
        private bool _isExternalLinksChecked;
        private float _circleDiameter;
        /// <summary>
        /// Circle texts keyed by circle number, kept across resizes so a circle hidden and later
        /// shown again gets back its last text instead of the default.
        /// </summary>
        private readonly Dictionary<int, string> _texts = new Dictionary<int, string>();
        /// <summary>
        /// Set by Initialize; the update methods use it without a null check.
        /// </summary>
        private Shape _shape;

        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_RELATION_SHIP";

        public int DivisionsCount
        {
            set
            {
                // SetProperty reports whether the value changed, so setting the same count again
                // does not redraw the diagram.
                if (SetProperty(ref _divisionsCount, value))
                {
                    Update();
                }
            }
            get => _divisionsCount;
        }

        public bool IsExternalLinksChecked
        {
            set
            {
                if (SetProperty(ref _isExternalLinksChecked, value))
                {
                    Update();
                }
            }
            get => _isExternalLinksChecked;
        }

        public RelationshipContextualTagShapeViewModel(ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider) : 
            base(serviceProvider)
        {
        }

        public override void Initialize(Shape shape)
        {
            try
            {
                // Blocks UpdateDivisions and UpdateColors until the reads finish; the finally
                // reopens the gate even when a shape lookup throws.
                _canClose = false;
                var circleShape = shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{1}");
                _puColorCurrent = new PuCommon.Model.PuColor(circleShape.TextFrame.TextRange.Font.Color.RGB);
                _puColorText = new PuCommon.Model.PuColor(circleShape.TextFrame.TextRange.Font.Color.RGB);
                _puColorFill = new PuCommon.Model.PuColor(circleShape.Fill.ForeColor.RGB);
                var outlineShape = shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{1}");
                _puColorOutline = new PuCommon.Model.PuColor(outlineShape.Line.ForeColor.RGB);

                // Counts consecutive visible circles from circle 1. For example, with circles 1 to
                // 3 visible and 4 hidden, the count goes 1, 2, 3, then 4 on fetching circle 4,
                // which is hidden, so it drops back to 3 and stops. A hidden circle 1 skips the
                // loop and leaves 0.
                int diagramSize = 0;
                for (int i = 1; circleShape.Visible == MsoTriState.msoTrue && i <= 20; i++)
                {
                    diagramSize++;
                    circleShape = shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                    if (circleShape.Visible == MsoTriState.msoFalse)
                    {
                        diagramSize--;
                        break;
                    }

                    _texts[i] = circleShape.TextFrame.TextRange.Text;
                }

                // Fields are set directly rather than through the properties, so reading the
                // diagram does not trigger Update. The diameter comes from the last circle
                // fetched, which is the first hidden one when the loop stops early.
                _isExternalLinksChecked = outlineShape.Visible == MsoTriState.msoTrue;
                _circleDiameter = circleShape.Width;
                _divisionsCount = diagramSize;
                _shape = shape;
            }
            finally
            {
                _canClose = true;
            }
        }

        protected override void Update()
        {
            // Layout runs before colors; each method has its own guard and resets it in finally,
            // so UpdateColors still runs after UpdateDivisions completes.
            UpdateDivisions();
            UpdateColors();
        }

        private void UpdateDivisions()
        {
            // Acts as a guard. It skips the work during Initialize and while another update is
            // already running. It sits before the try, so only a call that passed it resets the
            // flag.
            if (!_canClose)
            {
                return;
            }
            try
            {
                LogHelper.Information($"Updating a relationship diagram");
                _canClose = false;
                // Hiding the circles above the new count also saves their texts into _texts.
                HideUnusedShapes();
                var sceneShape = _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE", "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE");
                var createdCircles = new List<Shape>();
                for (int i = 1; i <= _divisionsCount; i++)
                {
                    // Places circle i at angle i·2π/n measured from straight up, so the last
                    // circle sits at the top. With n = 4, circle 1 is at angle 0 (x 1, y 0,
                    // right), circle 2 below, circle 3 left and circle 4 above, since PowerPoint's
                    // Top grows downward.
                    float x = (float)Math.Cos(-Math.PI / 2 + i * 2 * Math.PI / _divisionsCount);
                    float y = (float)Math.Sin(-Math.PI / 2 + i * 2 * Math.PI / _divisionsCount);
                    var circle = _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                    // A visible circle may hold text the user edited, so it is saved before the
                    // text is rewritten from _texts.
                    if (circle.Visible == MsoTriState.msoTrue)
                    {
                        _texts[i] = circle.TextFrame.TextRange.Text;
                    }
                    circle.Visible = MsoTriState.msoTrue;
                    // Offsets apply to top-left corners, at 1.875 times the circle diameter from
                    // the middle circle's corner; every circle is resized to the stored diameter.
                    circle.Left = sceneShape.Left + _circleDiameter * 1.875f * x;
                    circle.Top = sceneShape.Top + _circleDiameter * 1.875f * y;
                    circle.Width = _circleDiameter;
                    circle.Height = _circleDiameter;
                    circle.TextFrame.TextRange.Text = _texts.TryGetValue(i, out var text) ? text : Translations.DEFAULT_TEXT_IN_SHAPE;
                    createdCircles.Add(circle);
                }

                // A second pass is needed because outer line i reaches circle i+1, whose position
                // is known only once the first loop has placed every circle.
                for (int i = 1; i <= _divisionsCount; i++)
                {
                    var outlineShape = _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{i}");
                    var circle = createdCircles[i - 1];
                    if (_isExternalLinksChecked)
                    {
                        outlineShape.Visible = MsoTriState.msoTrue;
                        if (i < _divisionsCount)
                        {
                            var nextCircle = createdCircles[i];
                            UpdateLine(
                                outlineShape,
                                circle.Left + _circleDiameter / 2,
                                circle.Top + _circleDiameter / 2,
                                nextCircle.Left + _circleDiameter / 2,
                                nextCircle.Top + _circleDiameter / 2);
                        }
                        else
                        {
                            // The last outer line wraps back to circle 1, closing the ring.
                            var nextCircle = createdCircles[0];
                            UpdateLine(
                                outlineShape,
                                circle.Left + _circleDiameter / 2,
                                circle.Top + _circleDiameter / 2,
                                nextCircle.Left + _circleDiameter / 2,
                                nextCircle.Top + _circleDiameter / 2);
                        }
                    }
                    else
                    {
                        outlineShape.Visible = MsoTriState.msoFalse;
                    }

                    // Inner lines end half a circle diameter right of and below the middle
                    // circle's top-left corner.
                    var innerLine = _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{i}");
                    innerLine.Visible = MsoTriState.msoTrue;

                    UpdateLine(
                        innerLine,
                        circle.Left + _circleDiameter / 2,
                        circle.Top + _circleDiameter / 2,
                        sceneShape.Left + _circleDiameter / 2,
                        sceneShape.Top + _circleDiameter / 2);
                }
            }
            finally
            {
                _canClose = true;
            }
        }

        private void UpdateLine(Shape shapeLine, float beginX, float beginY, float endX, float endY)
        {
            // A temporary line built from the two endpoints supplies the bounding box and flip
            // flags. Copying them moves the existing grouped line, which keeps its own formatting,
            // and the temporary line is then deleted.
            var shapeCurrent = SlideHelper.AddLine(beginX, beginY, endX, endY);
            shapeLine.Left = shapeCurrent.Left;
            shapeLine.Top = shapeCurrent.Top;
            shapeLine.Width = shapeCurrent.Width;
            shapeLine.Height = shapeCurrent.Height;

            // A line's direction within its box is set by its flips, so flipping only on a
            // mismatch makes it run from begin to end rather than along the other diagonal.
            if (shapeLine.VerticalFlip != shapeCurrent.VerticalFlip)
            {
                shapeLine.Flip(MsoFlipCmd.msoFlipVertical);
            }

            if (shapeLine.HorizontalFlip != shapeCurrent.HorizontalFlip)
            {
                shapeLine.Flip(MsoFlipCmd.msoFlipHorizontal);
            }

            shapeCurrent.Delete();
        }

        private void HideUnusedShapes()
        {
            // Covers numbers from count+1 through 20, the highest circle number used here; a count
            // of 20 or more leaves the loop empty.
            for (int i = _divisionsCount + 1; i <= 20; i++)
            {
                var circle = _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                if (circle.Visible == MsoTriState.msoTrue)
                {
                    _texts[i] = circle.TextFrame.TextRange.Text;
                }
                circle.Visible = MsoTriState.msoFalse;
                _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{i}").Visible = MsoTriState.msoFalse;
                _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{i}").Visible = MsoTriState.msoFalse;
            }
        }

        protected override void UpdateColors()
        {
            // Same guard as UpdateDivisions, so a call made during Initialize or during a running
            // update is dropped.
            if (!_canClose)
            {
                return;
            }
            try
            {
                LogHelper.Information($"Updating a relationship diagram colors");
                _canClose = false;
                // Only circles up to the count are recolored; hidden ones keep their old colors
                // until the count grows and this runs again.
                for (int i = 1; i <= _divisionsCount; i++)
                {
                    var circle = _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                    circle.TextFrame.TextRange.Font.Color.SetColor(_puColorText);
                    circle.Fill.ForeColor.SetColor(_puColorFill);
                    circle.Line.ForeColor.SetColor(_puColorOutline);
                    _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{i}").Line.ForeColor.SetColor(_puColorOutline);
                    _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{i}").Line.ForeColor.SetColor(_puColorOutline);
                }

                // The middle circle takes the same three colors as the ring.
                var sceneShape = _shape.GroupItems.GetShape("POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE", "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE");
                sceneShape.TextFrame.TextRange.Font.Color.SetColor(_puColorText);
                sceneShape.Fill.ForeColor.SetColor(_puColorFill);
                sceneShape.Line.ForeColor.SetColor(_puColorOutline);
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// No migration step exists for this diagram; the call returns at once.
        /// </summary>
        public override void PerformMigrationIfNeeded(Shape shape)
        {
            return;
        }

        protected override bool IsContextualShape(Shape shape) => false;
    }
}
