/*
 * Lays out and colors a relationship diagram. The diagram is a PowerPoint group with a middle
 * circle and up to 20 numbered ring circles, each with an outer line to the next circle and an
 * inner line to the middle. Initialize reads the circle count, link setting, colors and texts from
 * the group. Changing DivisionsCount or IsExternalLinksChecked then calls Update, which runs
 * UpdateDivisions and then UpdateColors. While Initialize or an update runs, _canClose is false,
 * and the update methods return early, so nested redraws do not start.
 */
using PuColor = ZaltaVan.Model.PuColor;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Managers;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Properties;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class RelationshipContextualViewModel : BaseWindowContextualPptViewModel
    {
        #region Attributes and Properties

        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_RELATION_SHIP";

        /// <summary>
        /// Stays -1 until Initialize sets it to the number of visible circles, which is between 0
        /// and 20.
        /// </summary>
        private int _divisionsCount = -1;
        public int DivisionsCount
        {
            get { return _divisionsCount; }
            set
            {
                // Redraws only when SetProperty reports a change. Update does nothing while
                // Initialize or another update has _canClose cleared.
                if (SetProperty(() => DivisionsCount, ref _divisionsCount, value))
                {
                    Update();
                }
            }
        }

        private bool _isExternalLinksChecked;
        public bool IsExternalLinksChecked
        {
            get { return _isExternalLinksChecked; }
            set
            {
                if (SetProperty(() => IsExternalLinksChecked, ref _isExternalLinksChecked, value))
                {
                    Update();
                }
            }
        }

        /// <summary>
        /// Last known text of each circle, keyed by its 1-based slot. It is filled before a circle
        /// is hidden, so raising the count again restores that text instead of the default.
        /// </summary>
        private readonly Dictionary<int, string> _texts = new Dictionary<int, string>();
        /// <summary>
        /// Circle width captured at Initialize. It sets the size of every ring circle, the ring
        /// radius and the center offsets of all line endpoints.
        /// </summary>
        private float _circleDiameter;

        #endregion

        /// <inheritdoc />
        public RelationshipContextualViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        /// <inheritdoc />
        public override void Initialize(Shape shape)
        {
            try
            {
                // The fields below are assigned directly, not through the properties, so reading
                // the group triggers no redraw.
                _canClose = false;

                var circleOne = ShapeManager.Instance.GetShape(shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{1}");

                _puColorCurrent = new PuColor(circleOne.TextFrame.TextRange.Font.Color.RGB);
                _puColorText = new PuColor(circleOne.TextFrame.TextRange.Font.Color.RGB);
                _puColorFill = new PuColor(circleOne.Fill.ForeColor.RGB);

                var lineOne = ShapeManager.Instance.GetShape(shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{1}");

                _puColorOutline = new PuColor(lineOne.Line.ForeColor.RGB);

                // Counts consecutive visible circles from slot 1. On the first hidden circle, i
                // steps back and circleOne stays hidden, which ends the loop. Example: circles 1–3
                // visible and 4 hidden makes i go 1, 2, 3, 4 and then back to 3. If circle 1 is
                // hidden, the loop never runs and the count is 0. The limit of 20 stops the scan
                // at the last slot.
                var i = 0;
                while (circleOne.Visible == MsoTriState.msoTrue && i < 20)
                {
                    i++;

                    circleOne = ShapeManager.Instance.GetShape(shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                    if (circleOne.Visible == MsoTriState.msoFalse)
                    {
                        i--;
                    }
                    else
                    {
                        _texts[i] = circleOne.TextFrame.TextRange.Text;
                    }
                }

                _isExternalLinksChecked = lineOne.Visible == MsoTriState.msoTrue;
                // Width of the last circle the loop fetched. When a hidden circle stopped the
                // loop, this is that hidden circle.
                _circleDiameter = circleOne.Width;
                _divisionsCount = i;
                Shape = shape;
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <inheritdoc />
        protected override void Update()
        {
            // Positions and visibility are set first. UpdateColors then colors slots 1 to
            // DivisionsCount, so circles just shown are colored in the same pass.
            UpdateDivisions();
            UpdateColors();
        }

        private void UpdateDivisions()
        {
            if (!_canClose)
            {
                return;
            }
            try
            {
                LogHelper.Information("Updating a relationship diagram");

                _canClose = false;

                // Slots above the new count save their text and are hidden before the remaining
                // circles are placed.
                HideUnusedShapes();

                var middleCircle = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE", "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE");
                var circles = new List<Shape>();

                for (var i = 1; i <= _divisionsCount; i++)
                {
                    // The angle −π/2 + i·2π/n spreads the circles evenly. Example with n = 4: i=1
                    // gives angle 0 (x=1, y=0, right), i=2 gives π/2 (below, since slide y grows
                    // downward), i=3 gives left, and i=4 lands at 3π/2 (straight above).
                    var x = (float)Math.Cos(-Math.PI / 2 + i * 2 * Math.PI / _divisionsCount);
                    var y = (float)Math.Sin(-Math.PI / 2 + i * 2 * Math.PI / _divisionsCount);
                    var circle = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                    // Caches the text of an already-shown circle before it is rewritten, so text
                    // edited on the slide survives the redraw.
                    if (circle.Visible == MsoTriState.msoTrue)
                    {
                        _texts[i] = circle.TextFrame.TextRange.Text;
                    }
                    circle.Visible = MsoTriState.msoTrue;
                    // Offsets are measured from the middle circle's top-left corner with a radius
                    // of 1.875 diameters. For a 40-point diameter, each circle sits 75 points away
                    // along (x, y).
                    circle.Left = middleCircle.Left + _circleDiameter * 1.875f * x;
                    circle.Top = middleCircle.Top + _circleDiameter * 1.875f * y;
                    circle.Width = _circleDiameter;
                    circle.Height = _circleDiameter;
                    // Circles never shown before get the default text.
                    circle.TextFrame.TextRange.Text = _texts.TryGetValue(i, out var text) ? text : Translations.DEFAULT_TEXT_IN_SHAPE;
                    circles.Add(circle);
                }

                // A second pass is needed because each outer line ends at the next circle, so
                // every position must already be set.
                for (var i = 1; i <= _divisionsCount; i++)
                {
                    var externalLine = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{i}");
                    var circle = circles[i - 1];
                    if (_isExternalLinksChecked)
                    {
                        externalLine.Visible = MsoTriState.msoTrue;
                        // Outer line i joins the centers of circle i and circle i+1. The last line
                        // wraps back to circle 1, closing the ring. With a single circle, the line
                        // starts and ends at the same point.
                        if (i < _divisionsCount)
                        {
                            var circleNext = circles[i];
                            UpdateLine(externalLine, circle.Left + _circleDiameter / 2, circle.Top + _circleDiameter / 2, circleNext.Left + _circleDiameter / 2, circleNext.Top + _circleDiameter / 2);
                        }
                        else
                        {
                            UpdateLine(externalLine, circle.Left + _circleDiameter / 2, circle.Top + _circleDiameter / 2, circles[0].Left + _circleDiameter / 2, circles[0].Top + _circleDiameter / 2);
                        }
                    }
                    else
                    {
                        externalLine.Visible = MsoTriState.msoFalse;
                    }

                    // Inner lines are always shown. Each runs from a circle center to the middle
                    // circle's top-left plus half the ring diameter.
                    var innerLine = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{i}");
                    innerLine.Visible = MsoTriState.msoTrue;
                    UpdateLine(innerLine, circle.Left + _circleDiameter / 2, circle.Top + _circleDiameter / 2, middleCircle.Left + _circleDiameter / 2, middleCircle.Top + _circleDiameter / 2);
                }
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// Lets SlideManager build a temporary line between the two points, copies its bounds and
        /// flip state onto the group's line shape, and then deletes the temporary line. The group's
        /// own shape is reused. Bounds alone cannot tell a rising line from a falling one, so the
        /// flips carry the direction.
        /// </summary>
        private void UpdateLine(Shape shapeLine, float beginX, float beginY, float endX, float endY)
        {
            var line = SlideManager.Instance.AddLine(beginX, beginY, endX, endY);
            shapeLine.Left = line.Left;
            shapeLine.Top = line.Top;
            shapeLine.Width = line.Width;
            shapeLine.Height = line.Height;

            // Flip toggles the current state, so it is applied only when the two flags differ.
            // Flipping every time would undo an orientation that is already correct.
            if (shapeLine.VerticalFlip != line.VerticalFlip)
            {
                shapeLine.Flip(MsoFlipCmd.msoFlipVertical);
            }

            if (shapeLine.HorizontalFlip != line.HorizontalFlip)
            {
                shapeLine.Flip(MsoFlipCmd.msoFlipHorizontal);
            }
            line.Delete();
        }

        /// <summary>
        /// Hides circles, outer lines and inner lines from DivisionsCount + 1 up to slot 20,
        /// caching the text of each circle that is still visible.
        /// </summary>
        private void HideUnusedShapes()
        {
            for (var i = _divisionsCount + 1; i <= 20; i++)
            {
                var circleShape = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                if (circleShape.Visible == MsoTriState.msoTrue)
                {
                    _texts[i] = circleShape.TextFrame.TextRange.Text;
                }
                circleShape.Visible = MsoTriState.msoFalse;
                var outerLineShape = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{i}");
                outerLineShape.Visible = MsoTriState.msoFalse;
                var innerLineShape = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{i}");
                innerLineShape.Visible = MsoTriState.msoFalse;
            }
        }

        /// <inheritdoc />
        protected override void UpdateColors()
        {
            if (!_canClose)
            {
                return;
            }
            try
            {
                LogHelper.Information("Updating a relationship diagram colors");

                _canClose = false;
                // Colors only the active slots. Hidden slots above the count keep their old colors
                // until a later update shows and recolors them.
                for (var i=1; i<=_divisionsCount; i++)
                {
                    var circle = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{i}");
                    circle.TextFrame.TextRange.Font.Color.SetColor(_puColorText);
                    circle.Fill.ForeColor.SetColor(_puColorFill);
                    circle.Line.ForeColor.SetColor(_puColorOutline);

                    var externalLine = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{i}");
                    externalLine.Line.ForeColor.SetColor(_puColorOutline);

                    var innerLine = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", $"POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{i}");
                    innerLine.Line.ForeColor.SetColor(_puColorOutline);
                }

                // The middle circle gets the same text, fill and outline colors as the ring
                // circles.
                var middleCircle = ShapeManager.Instance.GetShape(Shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE", "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE");
                middleCircle.TextFrame.TextRange.Font.Color.SetColor(_puColorText);
                middleCircle.Fill.ForeColor.SetColor(_puColorFill);
                middleCircle.Line.ForeColor.SetColor(_puColorOutline);
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <inheritdoc />
        public override void PerformMigrationIfNeeded(Shape shape)
        {
            // Nothing
        }

        /// <summary>
        /// Returns false for every shape.
        /// </summary>
        protected override bool IsContextualShape(Shape shape) => false;
    }
}
