/*
 * Drives a PowerPoint ring diagram of curved arrows, each paired with a text rectangle around a
 * reference square, and rebuilds it when the arrow count changes. Initialize stores the group, the
 * active window's slide, the first arrow's fill colour and the count read from the group's tag.
 * Changing ArrowsCount calls Update, which opens an undo transaction and runs UpdateDiagram. That
 * saves the square's geometry and the first arrow's line style, deletes the arrows, flags the kept
 * children, ungroups, draws and carves new arrows, and restyles them. It then regroups every
 * flagged shape and passes the new group id to the manager service.
 */
using ZaltaVan.Model.FeatureUsages;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal partial class ArrowsContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        #region Properties
        public int MinArrow { get { return MIN_ARROW; } }
        public int MaxArrow { get { return MAX_ARROW; } }

        /// <summary>
        /// Values outside MIN_ARROW..MAX_ARROW are dropped without notice, and Update runs only
        /// when SetProperty reports a real change, so assigning the current value redraws nothing.
        /// </summary>
        public int ArrowsCount
        {
            get => _arrowsCount;
            set
            {
                if (value < MIN_ARROW || value > MAX_ARROW)
                    return;

                if (SetProperty(ref _arrowsCount, value, nameof(ArrowsCount)))
                    Update();
            }
        }

        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_ARROWS";
        #endregion
        #region Constructors
        public ArrowsContextualTagShapeViewModel(
            ZaltaVan.Model.Office.IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper,
            IOfficeUndoService undoService,
            PuOfficeComWrapper.Office.IOfficeColorManager colorManager,
            ISlideHelper slideHelper,
            PuOfficeComWrapper.Ppt.IPptApplication pptApplication,
            IContextualShapesManagerService contextualShapesManagerService) : base(colorProvider, shapeHelper)
        {
            // Both counts start equal, so Update draws nothing until the count really differs;
            // Initialize overwrites both when the group carries a count tag.
            _arrowsCount = DEFAULT_ARROW;
            _currentArrowsCount = DEFAULT_ARROW;

            _undoService = undoService;
            _colorManager = colorManager;
            _slideHelper = slideHelper;
            _pptApplication = pptApplication;
            _contextualShapesManagerService = contextualShapesManagerService;
        }
        #endregion

        #region IContextualShapeTabShapeViewModel

        protected override void UpdateColors()
        {
            // Recolours only group children whose name contains the arrow prefix, ignoring case;
            // the square and text rectangles keep their fill.
            using (_undoService.GetUndoEntriesTransaction(PuTranslations.Properties.Translations.UPDATE_COLOR))
            {
                _undoService.SaveState();

                foreach (PptShape shape in _shape.GroupItems)
                {
                    if (shape.Name.Contains(CONTEXTUAL_SHAPES_ARROWS_ARROW, StringComparison.OrdinalIgnoreCase))
                    {
                        shape.FillForeColor = PuColorCurrent;
                    }
                }
            }

            ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.DIAGRAMS.ARROWS.UPDATE");
        }

        /// <summary>
        /// The undo label follows the direction of the change; when both counts are equal no
        /// transaction is opened, but the usage event is still recorded.
        /// </summary>
        protected override void Update()
        {
            _canClose = false;
            if (_arrowsCount > _currentArrowsCount)
            {
                using (_undoService.GetUndoEntriesTransaction(PuTranslations.Properties.Translations.ADD_ARROW))
                {
                    _undoService.SaveState();
                    UpdateDiagram();
                }
            }
            else if (_arrowsCount < _currentArrowsCount)
            {
                using (_undoService.GetUndoEntriesTransaction(PuTranslations.Properties.Translations.REMOVE_ARROW))
                {
                    _undoService.SaveState();
                    UpdateDiagram();
                }
            }
            _canClose = true;
            FeatureUsageHelper.Update("PPT.DIAGRAMS.ARROWS.UPDATE");
        }

        public override void Initialize(PptShape shape)
        {
            try
            {
                _canClose = false;
                LogHelper.Information("Trying to update contextual arrows chain");
                _shape = shape;
                // New arrows and text zones are added to this wrapper of the active window's
                // slide, and RegroupDiagram collects shapes from it.
                _activeSlide = new PptSlide(_pptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager);

                _puColorCurrent = _shape.GroupItems[$"{CONTEXTUAL_SHAPES_ARROWS_ARROW}_{FIRST_ARROW_NUMBER}"].FillForeColor;

                // Without the count tag, both counts keep their earlier values.
                if (_shape.Tags.TryGetAsInt(ARROWS_COUNT, out int arrowsCount))
                {
                    _arrowsCount = arrowsCount;
                    _currentArrowsCount = arrowsCount;
                }
            }
            finally
            {
                // Runs even if a lookup above throws, so _canClose is never left false by
                // Initialize.
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
        }

        protected override bool IsContextualShape(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            /* 
             * Valid shape example (for 4 arrows and 4 rectangles):  
             * Group1/CS_ARROWS
             * ├── CS_ARROWS_SQUARE
             * ├── CS_ARROWS_ARROW_1
             * ├── CS_ARROWS_ARROW_2
             * ├── CS_ARROWS_ARROW_3
             * ├── CS_ARROWS_ARROW_4
             * ├── CS_ARROWS_RECTANGLE_1
             * ├── CS_ARROWS_RECTANGLE_2
             * ├── CS_ARROWS_RECTANGLE_3
             * └── CS_ARROWS_RECTANGLE_4
             */
            if (!shape.IsGroup())
                return false;

            // A child whose name starts with the arrow or rectangle prefix but lacks a valid index
            // rejects the whole group; other names are ignored. Indices go into sets, so
            // duplicates count once: ARROW_1, ARROW_1, ARROW_2 gives two arrows. Arrow and
            // rectangle counts are checked separately and need not match.
            bool hasSquare = false;
            var arrowIndices = new HashSet<int>();
            var rectangleIndices = new HashSet<int>();

            // Collect the indices of arrows and rectangles
            foreach (Microsoft.Office.Interop.PowerPoint.Shape item in shape.GroupItems)
            {
                string name = item.Name;

                if (name.Equals(CONTEXTUAL_SHAPES_ARROWS_SQUARE)) hasSquare = true;
                else if (name.StartsWith(CONTEXTUAL_SHAPES_ARROWS_ARROW))
                {
                    if (!TryExtractIndex(name, $"{CONTEXTUAL_SHAPES_ARROWS_ARROW}_", out int idx)) return false;
                    arrowIndices.Add(idx);
                }
                else if (name.StartsWith(CONTEXTUAL_SHAPES_ARROWS_RECTANGLE))
                {
                    if (!TryExtractIndex(name, $"{CONTEXTUAL_SHAPES_ARROWS_RECTANGLE}_", out int idx)) return false;
                    rectangleIndices.Add(idx);
                }
            }

            // Validate counts
            bool isValid = hasSquare
                && arrowIndices.Count >= MIN_ARROW && arrowIndices.Count <= MAX_ARROW
                && rectangleIndices.Count >= MIN_ARROW && rectangleIndices.Count <= MAX_ARROW;

            return isValid;
        }

        /// <summary>
        /// Takes everything after the prefix and needs an integer from 1 to MAX_ARROW: with prefix
        /// "..._" the name "..._3" gives 3, while "..._0" or "..._x" fail.
        /// </summary>
        private static bool TryExtractIndex(string shapeName, string prefix, out int index)
        {
            string indexPart = shapeName.Substring(prefix.Length);
            if (!int.TryParse(indexPart, out index)) return false;

            return index >= 1 && index <= MAX_ARROW;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Order matters: geometry and style must be read before the old arrows are deleted, and
        /// the kept children must be flagged before ungrouping so RegroupDiagram can find them
        /// again. The stored count is updated last, so the next Update compares against what was
        /// drawn.
        /// </summary>
        private void UpdateDiagram()
        {
            // 1 -> Save positions
            SavePositions();

            // 1 -> Save styles
            SaveStyles();

            // 2 -> Delete all arrows and text zones
            DeleteArrows();

            // 3 -> Flag the shapes
            FlagShapes();

            // 4 -> Redraw the circle
            DrawCircle();

            // 5 -> Apply arrows and text zones style
            ApplyArrowAndTextStyle();

            // 6 - Reconstruct the group
            RegroupDiagram();

            _currentArrowsCount = _arrowsCount;
        }

        private void SavePositions()
        {
            PptShape square = _shape.GroupItems.First(s => s.Name.Equals($"{CONTEXTUAL_SHAPES_ARROWS_SQUARE}", StringComparison.OrdinalIgnoreCase));
            _referenceSquareLeft = square.Left;
            _referenceSquareTop = square.Top;
            _referenceSquareWidth = square.Width;
            _referenceSquareHeight = square.Height;
        }

        private void SaveStyles()
        {
            // The first arrow's line settings become the template for every redrawn arrow in
            // ApplyArrowStyle.
            PptShape firstArrow = _shape.GroupItems[$"{CONTEXTUAL_SHAPES_ARROWS_ARROW}_{FIRST_ARROW_NUMBER}"];
            _lineDashStyle = firstArrow.LineDashStyle;
            _lineForeColor = firstArrow.LineForeColor;
            _lineWeight = firstArrow.LineWeight;
        }

        private void DeleteArrows()
        {
            // Loop over a copy so that removal doesn't affect the loop
            foreach (PptShape shape in _shape.GroupItems.ToList())
            {
                // Only children tagged as arrows go; the square and text rectangles stay and are
                // reused.
                if (shape.Tags.TryGetValue(TYPE, out string type, "") && type == ARROW)
                {
                    shape.Delete();
                }
            }
        }

        private void FlagShapes()
        {
            foreach (PptShape shape in _shape.GroupItems)
            {
                shape.Tags.Add(UPDATING, true);
            }
        }

        private void DrawCircle()
        {
            // Regrouping gives the group a new id, so the old one is kept for the manager service
            // in RegroupDiagram.
            _oldShapeId = _shape.Id;
            _shape.Ungroup();

            List<PptShape> arrows = [];
            List<PptShape> mergeSubstractors = [];

            // Each arrow box is squarePadding wide and offset by arrowSize / 2, which centres it
            // on the square. For example, a padding of 160 on a 200-wide square gives arrowSize
            // 40, a 160-wide box and an offset of 20, so its centre is 100. The height also uses
            // the width-based arrowSize, so only a square reference stays centred vertically.
            float squarePadding = _referenceSquareWidth / SQUARE_PADDING_PERCENT;
            float arrowSize = _referenceSquareWidth - squarePadding;
            PptShape arrow;
            PptShape mergeSubstractor;
            for (int i = 1; i <= _arrowsCount; i++)
            {
                // Create piece of arrow
                arrow = _slideHelper.AddShape(_activeSlide,
                    Microsoft.Office.Core.MsoAutoShapeType.msoShapeCircularArrow,
                    _referenceSquareLeft + arrowSize / 2,
                    _referenceSquareTop + arrowSize / 2,
                    _referenceSquareWidth - arrowSize,
                    _referenceSquareHeight - arrowSize);

                // Each arrow spans 360/n degrees and is rotated into its slot; with 4 arrows the
                // adjustment is -90 and the rotations are 0, 90, 180 and 270.
                arrow.Adjustments[3] = -(180f - (360f / _arrowsCount)); // Reverse so that text goes from head to tail
                arrow.Rotation = (i - 1) * (360f / _arrowsCount);

                arrow.Tags.Add(TYPE, ARROW);
                arrow.Tags.Add(INDEX, i, "D2");
                arrow.Tags.Add(UPDATING, true);

                // Duplicate arrow to reuse it after as the substractor
                mergeSubstractor = arrow.Duplicate()[1];
                mergeSubstractor.Left = arrow.Left;
                mergeSubstractor.Top = arrow.Top;

                // Store the shapes in lists for next steps
                arrows.Add(arrow);
                mergeSubstractors.Add(mergeSubstractor);

                // Merge the current and the previous one
                if (i > 1)
                    SubtractShapes(_activeSlide, arrow, mergeSubstractors[i - 2]);
            }

            // Merge the last to the first
            SubtractShapes(_activeSlide, arrows[0], mergeSubstractors[_arrowsCount - 1]);
        }

        private void ApplyArrowAndTextStyle()
        {
            // Shapes are found on the whole slide by tags, because the ungrouped children no
            // longer belong to a group.
            List<PptShape> arrows = _activeSlide.Shapes.Where(s =>
            {
                return s.Tags.TryGetValue(UPDATING, out string _, "")
                    && s.Tags.TryGetValue(TYPE, out string type, "")
                    && type == ARROW;

            }).OrderBy(s => s.Name).ToList();

            List<PptShape> texts = _activeSlide.Shapes.Where(s =>
            {
                return s.Tags.TryGetValue(UPDATING, out string _, "")
                    && s.Tags.TryGetValue(TYPE, out string type, "")
                    && type == TEXT;

            }).OrderBy(s => s.Name).ToList();

            foreach (PptShape arrow in arrows)
            {
                // The INDEX tag set in DrawCircle names the arrow and is also used to find its
                // matching rectangle by name.
                string index = arrow.Tags[INDEX];
                arrow.Name = $"{CONTEXTUAL_SHAPES_ARROWS_ARROW}_{index}";

                ApplyArrowStyle(arrow);

                // A matching rectangle is moved and shown again; otherwise a new text zone copies
                // its look from the last flagged rectangle, so at least one must exist.
                PptShape text = texts.FirstOrDefault(x => x.Name.Equals($"{CONTEXTUAL_SHAPES_ARROWS_RECTANGLE}_{index}", StringComparison.CurrentCultureIgnoreCase));
                if (text != null)
                {
                    PositionAndShowText(text, arrow);
                }
                else
                {
                    ApplyTextStyle(AddTextZone(_activeSlide, arrow), texts.Last());
                }
            }

            // Text zones
            PptShape remainingTexts;
            // Extra rectangles are hidden rather than deleted; they stay flagged and grouped, so
            // raising the count later shows them again with their text kept.
            if (texts.Count > arrows.Count)
            {
                for (int i = arrows.Count; i < texts.Count; i++)
                {
                    remainingTexts = texts[i];
                    remainingTexts.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                }
            }
        }

        private void RegroupDiagram()
        {
            List<int> indicesToGroup = [];

            // Slide shapes are indexed from 1. The flag is removed while collecting, so no shape
            // carries it into the next rebuild.
            for (int i = 1; i <= _activeSlide.Shapes.Count; i++)
            {
                if (_activeSlide.Shapes[i].Tags.TryGetValue(UPDATING, out string _, ""))
                {
                    indicesToGroup.Add(i);
                    _activeSlide.Shapes[i].Tags.Delete(UPDATING);
                }
            }

            Microsoft.Office.Interop.PowerPoint.ShapeRange range = _activeSlide.Shapes.Range(indicesToGroup.ToArray()).InteropShapeRange;

            // The name, the contextual tag and the count tag are what IsContextualShape and
            // Initialize rely on next time; the locked aspect ratio keeps the ring circular when
            // resized.
            _shape = new PptShape(range.Group(), _undoService, _colorManager)
            {
                Name = CONTEXTUAL_SHAPES_ARROWS
            };

            _shape.Tags.Add(CONTEXTUAL_SHAPES_TAG, CONTEXTUAL_SHAPES_ARROWS);
            _shape.Tags.Add(ARROWS_COUNT, _arrowsCount);
            _shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;

            // Hands the manager the old and new ids, because the rebuilt group's id differs from
            // the one it knew.
            _contextualShapesManagerService.TryUpdateActiveInstance(_oldShapeId, _shape.Id);
            _shape.Select(true);
        }

        private static void SubtractShapes(PptSlide slide, PptShape target, PptShape substractor)
        {
            // The target is the merge's primary shape, so the carved result keeps the target's
            // formatting.
            slide.Shapes.Range(new string[] { target.Name, substractor.Name }).MergeShapes(Microsoft.Office.Core.MsoMergeCmd.msoMergeSubtract, target.InteropShape);
        }

        private void ApplyArrowStyle(PptShape arrow)
        {
            arrow.FillForeColor = PuColorCurrent;
            arrow.LineDashStyle = _lineDashStyle;
            arrow.LineForeColor = _lineForeColor;
            arrow.LineWeight = _lineWeight;
        }

        private PptShape AddTextZone(PptSlide slide, PptShape arrowShape)
        {
            PptShape shape = _slideHelper.AddShape(slide,
                    Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle,
                    arrowShape.Left + arrowShape.Width / 2 - GetTextHorizontalGap(),
                    arrowShape.Top + arrowShape.Height / 2 - GetTextVerticalGap(),
                    GetTextWidth(),
                    GetTextHeight());

            shape.Tags.Add(INDEX, arrowShape.Tags[INDEX]);
            shape.Tags.Add(UPDATING, true);
            shape.Tags.Add(TYPE, TEXT);

            return shape;
        }

        private void PositionAndShowText(PptShape text, PptShape arrow)
        {
            // The rectangle sits near the arrow box's centre, shifted by the gaps; bringing it to
            // the front keeps it above the arrows drawn after it.
            text.Left = arrow.Left + arrow.Width / 2 - GetTextHorizontalGap();
            text.Top = arrow.Top + arrow.Height / 2 - GetTextVerticalGap();
            text.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

            text.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
        }

        private void ApplyTextStyle(PptShape target, PptShape template)
        {
            // The name comes from the INDEX tag copied in AddTextZone, so the new zone matches its
            // arrow.
            target.Name = $"{CONTEXTUAL_SHAPES_ARROWS_RECTANGLE}_{target.Tags[INDEX]}";

            target.TextFrameText = PuTranslations.Properties.Translations.DEFAULT_TEXT_IN_SHAPE;
            target.FillVisible = template.FillVisible;
            target.LineVisible = template.LineVisible;

            target.FontName = template.FontName;
            target.FontSize = template.FontSize;
            target.FontColor = template.FontColor;
            target.FontBold = template.FontBold;
            target.FontItalic = template.FontItalic;
            target.FontUnderline = template.FontUnderline;
            target.FontUnderlineStyle = template.FontUnderlineStyle;
            target.FontFillForeColor = template.FontFillForeColor;
        }

        private float GetTextHorizontalGap()
        {
            // The gap is padding/6 and the width padding/3, so the gap is half the width and the
            // rectangle is centred horizontally; a padding of 60 gives width 20 and gap 10.
            return _referenceSquareWidth / SQUARE_PADDING_PERCENT / 6;
        }

        private float GetTextVerticalGap()
        {
            // Vertical placement uses its own ratio, so vertical centring depends on how
            // TEXT_VERTICAL_GAP_RATIO relates to TEXT_HEIGHT_RATIO.
            return _referenceSquareHeight / SQUARE_PADDING_PERCENT / TEXT_VERTICAL_GAP_RATIO;
        }

        private float GetTextWidth()
        {
            return _referenceSquareWidth / SQUARE_PADDING_PERCENT / 3;
        }

        private float GetTextHeight()
        {
            return _referenceSquareHeight / SQUARE_PADDING_PERCENT / TEXT_HEIGHT_RATIO;
        }
        #endregion

        #region Contextual tab specific methods
        public bool MustClose(Microsoft.Office.Interop.PowerPoint.Selection selection)
        {
            // _shape is replaced at each regroup, so the match is against the latest group's id.
            return MustCloseInternal(selection, shape => shape.Id == _shape.Id);
        }
        #endregion

        #region Disposable

        public override void BeforeClose()
        {
            // After a rebuild this is the new group's id, the one given to the manager in
            // RegroupDiagram.
            _contextualShapesManagerService.UnregisterActiveInstance(_shape.Id);
        }
        #endregion
    }
}
