/*
 * Keeps a grouped relationship diagram in step with its settings: numbered circles placed around a
 * middle circle, an inner line joining each circle to the middle, and optional outer lines joining
 * neighbouring circles in a ring. Initialize reads colours, circle diameter, the outer-line toggle
 * and the division count back from the group's shapes. Setting DivisionsCount or
 * IsExternalLinksChecked calls Update, which repositions the shapes and then recolours them.
 * _canClose acts as a busy flag: both update methods return at once while it is false, clear it
 * while they work and restore it in a finally block. _texts keeps each circle's text by index, so
 * a circle that is hidden and shown again gets its text back.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using PppShape = Microsoft.Office.Interop.PowerPoint.Shape;
using PppSlide = Microsoft.Office.Interop.PowerPoint.Slide;
using PppSelection = Microsoft.Office.Interop.PowerPoint.Selection;
using SydaRel.Model.ContextualShapes;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal partial class RelationshipContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        public RelationshipContextualTagShapeViewModel(
            IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper,
            ISlideHelper slideHelper,
            IPptApplication pptApplication,
            IOfficeUndoService undoService,
            IOfficeColorManager colorManager) : base(colorProvider, shapeHelper)
        {
            // Keyed by 1-based circle index; it only grows, so text stays remembered across any
            // number of count changes.
            _texts = new Dictionary<int, string>();
            _slideHelper = slideHelper;
            _pptApplication = pptApplication;
            _undoService = undoService;
            _colorManager = colorManager;
            // -1 marks a view model whose count has not yet been read from a diagram by
            // Initialize.
            _divisionsCount = -1;
        }
        public int MinDivisionsCount { get { return 2; } }

        public int MaxDivisionsCount { get { return MAX_DIVISIONS_COUNT; } }

        protected override string ContextualShapeTag { get { return "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_RELATION_SHIP"; } }

        public override void Initialize(PptShape shape)
        {
            // Usage recording stays off until the diagram state is loaded, then is enabled as the
            // last step.
            _isFeatureUsageEnabled = false;
            try
            {
                // Updates that run while the flag is false return early, so none of them can act
                // on a half-read state.
                _canClose = false;
                // Circle 1 is the reference for the text colour, fill colour and diameter used for
                // every circle.
                PptShape pptShape = ShapeHelper.GetShape(shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_1");
                _puColorCurrent = pptShape.FontColor;
                _puColorText = pptShape.FontColor;
                _puColorFill = pptShape.FillForeColor;
                _circleDiameter = pptShape.Width;
                PptShape pptShapeOuter = ShapeHelper.GetShape(shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_1");
                _puColorOutline = pptShapeOuter.LineForeColor;
                _isExternalLinksChecked = pptShapeOuter.Visible == MsoTriState.msoTrue;
                int c;
                // Counts consecutive visible circles from index 1 and stops at the first one that
                // is missing or hidden. For example, with circles 1 to 3 visible and circle 4
                // hidden, c ends at 3.
                for (c = 0; c < MAX_DIVISIONS_COUNT; c++)
                {
                    pptShape = ShapeHelper.GetShape(shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{0}", (c + 1)));
                    if (pptShape == null || pptShape.Visible != MsoTriState.msoTrue)
                    {
                        break;
                    }
                    _texts[c + 1] = pptShape.Text;
                }
                _divisionsCount = c;
                // _shape is assigned only after every read has succeeded, so a failure part-way
                // leaves it unchanged.
                _shape = shape;
            }
            finally
            {
                _canClose = true;
            }
            _isFeatureUsageEnabled = true;
        }

        protected override void Update()
        {
            // This flag stops UpdateColors from recording usage itself, so one Update records the
            // event only once.
            _isGlobalUpdateInProgress = true;
            UpdateDivisions();
            UpdateColors();
            if (_isFeatureUsageEnabled)
            {
                FeatureUsageHelper.Update("PPT.DIAGRAMS.RELATIONSHIP.UPDATE");
            }
            _isGlobalUpdateInProgress = false;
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
                // Shapes above the new count are hidden first, which also caches their text before
                // they disappear.
                HideUnusedShapes();
                PptShape pptShapeMiddle = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE", "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE");
                List<PptShape> pptShapes = new List<PptShape>();
                for (int i = 1; i <= _divisionsCount; i++)
                {
                    // The angle starts at -π/2 and moves by 2π/count per index. Because slide Top
                    // grows downward, the circles run clockwise. With 4 divisions, i=1 gives angle
                    // 0 (right), i=2 gives π/2 (below), i=3 gives π (left) and i=4 gives 3π/2
                    // (top).
                    float xOffset = (float)Math.Cos(-Math.PI / 2 + (i * 2 * Math.PI) / (double)_divisionsCount);
                    float yOffset = (float)Math.Sin(-Math.PI / 2 + (i * 2 * Math.PI) / (double)_divisionsCount);
                    PptShape pptShape = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{0}", (i)));
                    // Text is captured only from circles that are currently shown, so a hidden
                    // circle's stale content cannot overwrite the cached value.
                    if (pptShape.Visible == MsoTriState.msoTrue)
                    {
                        _texts[i] = pptShape.Text;
                    }
                    pptShape.Visible = MsoTriState.msoTrue;
                    // Offsets are measured from the middle circle's top-left corner at 1.875 times
                    // the diameter, so every circle sits on the same ring.
                    pptShape.Left = pptShapeMiddle.Left + _circleDiameter * 1.875F * xOffset;
                    pptShape.Top = pptShapeMiddle.Top + _circleDiameter * 1.875F * yOffset;
                    pptShape.Width = _circleDiameter;
                    pptShape.Height = _circleDiameter;
                    // Text typed into circles that have been visible is kept. Circles never
                    // shown before get the default text.
                    pptShape.Text = _texts.TryGetValue(i, out string text) ? text : Translations.DEFAULT_TEXT_IN_SHAPE;
                    pptShapes.Add(pptShape);
                }
                // This second pass needs the full pptShapes list, because each outer line refers
                // to the next circle's position.
                for (int i = 1; i <= _divisionsCount; i++)
                {
                    PptShape pptShapeLineOuter = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{0}", (i)));
                    // pptShapes is 0-based while i is 1-based, so circle i is at i - 1.
                    PptShape pptShapeCircleBegin = pptShapes[i - 1];
                    if (_isExternalLinksChecked)
                    {
                        pptShapeLineOuter.Visible = MsoTriState.msoTrue;
                        // Outer line i joins circle i to circle i + 1. The last line wraps around
                        // to circle 1 to close the ring.
                        if (i < _divisionsCount)
                        {
                            PptShape pptShapeCircleEnd = pptShapes[i];
                            UpdateLine(pptShapeLineOuter, pptShapeCircleBegin.Left + _circleDiameter / 2, pptShapeCircleBegin.Top + _circleDiameter / 2, pptShapeCircleEnd.Left + _circleDiameter / 2, pptShapeCircleEnd.Top + _circleDiameter / 2);
                        }
                        else
                        {
                            PptShape pptShapeCircleEnd = pptShapes[0];
                            UpdateLine(pptShapeLineOuter, pptShapeCircleBegin.Left + _circleDiameter / 2, pptShapeCircleBegin.Top + _circleDiameter / 2, pptShapeCircleEnd.Left + _circleDiameter / 2, pptShapeCircleEnd.Top + _circleDiameter / 2);
                        }
                    }
                    else
                    {
                        pptShapeLineOuter.Visible = MsoTriState.msoFalse;
                    }

                    PptShape pptShapeLineInner = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{0}", (i)));
                    pptShapeLineInner.Visible = MsoTriState.msoTrue;
                    // The middle circle's centre is taken as its Left/Top plus half of
                    // _circleDiameter, the same offset used for the outer circles.
                    UpdateLine(pptShapeLineInner, pptShapeCircleBegin.Left + _circleDiameter / 2, pptShapeCircleBegin.Top + _circleDiameter / 2, pptShapeMiddle.Left + _circleDiameter / 2, pptShapeMiddle.Top + _circleDiameter / 2);
                }
            }
            finally
            {
               _canClose = true;
            }
        }

        /// <summary>
        /// Positions an existing group line by copying a temporary line. A line's endpoints are
        /// given only by its bounding box plus its flip state, so the box is copied and each flip
        /// is toggled only when it differs from the temporary line. The temporary line is added to
        /// the active slide and deleted once it has been copied.
        /// </summary>
        private void UpdateLine(PptShape shapeLine, float beginX, float beginY, float endX, float endY)
        {
            PptSlide pptSlide = new PptSlide(_pptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager);
            PptShape pptShape = _slideHelper.AddLine(pptSlide, beginX, beginY, endX, endY);
            shapeLine.Left = pptShape.Left;
            shapeLine.Top = pptShape.Top;
            shapeLine.Width = pptShape.Width;
            shapeLine.Height = pptShape.Height;
            if (shapeLine.VerticalFlip != pptShape.VerticalFlip)
            {
                shapeLine.Flip(MsoFlipCmd.msoFlipVertical);
            }
            if (shapeLine.HorizontalFlip != pptShape.HorizontalFlip)
            {
                shapeLine.Flip(MsoFlipCmd.msoFlipHorizontal);
            }
            pptShape.Delete();
        }

        private void HideUnusedShapes()
        {
            // Walks from count + 1 up to the maximum, so nothing is hidden when the count is
            // already at the maximum.
            for (int i = _divisionsCount + 1; i <= MAX_DIVISIONS_COUNT; i++)
            {
                PptShape circle = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{0}", (i)));
                if (circle.Visible == MsoTriState.msoTrue)
                {
                    _texts[i] = circle.Text;
                }
                circle.Visible = MsoTriState.msoFalse;
                PptShape outerLine = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{0}", (i)));
                outerLine.Visible = MsoTriState.msoFalse;
                PptShape innerLine = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{0}", (i)));
                innerLine.Visible = MsoTriState.msoFalse;
            }
        }
        /// <summary>
        /// Paints the circles, outer lines and inner lines up to the current count, plus the middle
        /// circle. Hidden shapes above the count keep their old colours until they are shown and
        /// Update runs again.
        /// </summary>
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
                for (int i = 1; i <= _divisionsCount; i++)
                {
                    PptShape circle = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_VALUE_{0}", (i)));
                    circle.FontColor = _puColorText;
                    circle.FillForeColor = _puColorFill;
                    circle.LineForeColor = _puColorOutline;
                    PptShape outerLine = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_OUTERLINE_VALUE_{0}", (i)));
                    outerLine.LineForeColor = _puColorOutline;
                    PptShape innerLine = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_KEY", string.Format("POWER_USER_DIAGRAM_RELATIONSHIP_INNERLINE_VALUE_{0}", (i)));
                    innerLine.LineForeColor = _puColorOutline;
                }
                PptShape middleCircle = ShapeHelper.GetShape(_shape.GroupItems, "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE", "POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE");
                middleCircle.FontColor = _puColorText;
                middleCircle.FillForeColor = _puColorFill;
                middleCircle.LineForeColor = _puColorOutline;
            }
            finally
            {
               _canClose = true;
            }
            // A call made on its own records usage here, but not when Update is already running,
            // because Update records the event itself.
            if (_isFeatureUsageEnabled && !_isGlobalUpdateInProgress)
            {
                FeatureUsageHelper.Update("PPT.DIAGRAMS.RELATIONSHIP.UPDATE");
            }
        }

        /// <summary>
        /// Intentionally empty for this diagram type.
        /// </summary>
        public override void PerformMigrationIfNeeded(PppShape shape)
        {
        }

        /// <summary>
        /// Always false, so this override never identifies a relationship diagram.
        /// </summary>
        protected override bool IsContextualShape(PppShape shape)
        {
            return false;
        }

        public bool MustClose(PppSelection selection)
        {
            // The predicate matches the diagram group by shape Id. Whether a selection closes the
            // view model is then decided by MustCloseInternal.
            return MustCloseInternal(selection, (shape) =>
            {
                return shape.Id == _shape.Id;
            });
        }
       
        public int DivisionsCount
        {
            get { return _divisionsCount; }
            set
            {
                // Values outside 2 to the maximum are silently ignored, and no update runs for
                // them.
                if (value < 2 || value > MAX_DIVISIONS_COUNT)
                {
                    return;
                }
                // Update runs only when SetProperty reports a changed value, so setting the same
                // count again does nothing.
                if (SetProperty(ref _divisionsCount, value))
                {
                    Update();
                }
            }
        }

        public bool IsExternalLinksChecked
        {
            get
            {
                return _isExternalLinksChecked;
            }
            set
            {
                if (SetProperty(ref _isExternalLinksChecked, value))
                {
                    Update();
                }
            }
        }
    }
}
