/*
 * Maintains a value-chain group: a row of numbered chevrons, each with a rectangle of the same
 * index placed beneath it. Initialize binds to the group, keeps chevron 2 and rectangle 1 as
 * templates for duplication, and reads the count from the group's CHEVRONS_COUNT tag. Setting
 * ChevronsCount calls Update. Inside one undo transaction, Update either duplicates the templates
 * and regroups or deletes the highest-indexed pairs, and then resizes all pairs to fit the group
 * width. Regrouping gives the group a new Id, so the contextual-shapes manager is told the new Id,
 * and BeforeClose unregisters the group under its current Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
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
    internal partial class ValueChainContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        public ValueChainContextualTagShapeViewModel(
            IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper,
            IOfficeUndoService undoService,
            IOfficeColorManager colorManager,
            IPptApplication pptApplication,
            IContextualShapesManagerService contextualShapesManagerService) : base(colorProvider, shapeHelper)
        {
            // Both counts default to 6 and stay there if Initialize cannot read the count tag.
            _chevronsCount = 6;
            _currentChevronsCount = 6;
            _undoService = undoService;
            _colorManager = colorManager;
            _pptApplication = pptApplication;
            _contextualShapesManagerService = contextualShapesManagerService;
        }

        public int MinChevron { get { return 2; } }

        public int MaxChevron { get { return MAX_CHEVRON; } }

        public int ChevronsCount
        {
            get
            {
                return _chevronsCount;
            }
            set
            {
                // Out-of-range values are ignored without raising a change or running an update.
                if (value < 2 || value > MAX_CHEVRON)
                {
                    return;
                }
                if (SetProperty(ref _chevronsCount, value))
                {
                    Update();
                }
            }
        }

        protected override string ContextualShapeTag
        {
            get
            {
                return "POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN";
            }
        }

        protected override void UpdateColors()
        {
            // Wrapping the change in one transaction lets a single undo revert the whole recolour.
            using (_undoService.GetUndoEntriesTransaction(Translations.UPDATE_COLOR, true))
            {
                _undoService.SaveState();

                foreach (PptShape shape in _shape.GroupItems)
                {
                    // Only chevrons are recoloured, matched by a case-insensitive name prefix;
                    // rectangles keep their colours.
                    if (shape.Name.Contains("POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON", StringComparison.OrdinalIgnoreCase))
                    {
                        shape.FillForeColor = PuColorCurrent;
                    }
                }
            }
            FeatureUsageHelper.Update("PPT.DIAGRAMS.VALUE_CHAINS.UPDATE");
        }

        protected override void Update()
        {
            _canClose = false;
            // _chevronsCount is the requested count and _currentChevronsCount is what the group
            // holds. When they are equal, no shape changes, but usage is still recorded.
            if (_chevronsCount > _currentChevronsCount)
            {
                using (_undoService.GetUndoEntriesTransaction(Translations.ADD_CHEVRON, true))
                {
                    _undoService.SaveState();
                    IncreaseChevron();
                    AdjustChevrons(_shape.Width);
                }
            }
            else if (_chevronsCount < _currentChevronsCount)
            {
                using (_undoService.GetUndoEntriesTransaction(Translations.REMOVE_CHEVRON, true))
                {
                    _undoService.SaveState();
                    // The width is captured before the trailing pairs are deleted, because
                    // removing them can shrink the group's bounds. The remaining chevrons are then
                    // stretched back to the old width.
                    float totalWidth = _shape.Width;
                    DecreaseChevron();
                    AdjustChevrons(totalWidth);
                }
            }
            FeatureUsageHelper.Update("PPT.DIAGRAMS.VALUE_CHAINS.UPDATE");
            _canClose = true;
        }

        public override void Initialize(PptShape shape)
        {
            try
            {
                _canClose = false;

                LogHelper.Information("Trying to update contextual value chain");
                _shape = shape;
                _chevronShapeTemplate = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_2"];
                _rectangleShapeTemplate = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_RECTANGLE_1"];
                _puColorCurrent = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_1"].FillForeColor;
                // The tag stores the count on the group itself, so a reopened diagram recovers it
                // without counting shapes.
                if (_shape.Tags.TryGetAsInt(CHEVRONS_COUNT, out var chevronsCount, 0))
                {
                    _chevronsCount = chevronsCount;
                    _currentChevronsCount = chevronsCount;
                }
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(PppShape shape)
        {

        }

        protected override bool IsContextualShape(PppShape shape)
        {
            // A group qualifies only if every child is named with the chevron or rectangle prefix
            // and a valid index. Any other child rejects it.
            if (!shape.IsGroup())
            {
                return false;
            }

            HashSet<int> chevronIndices = new();
            HashSet<int> rectangleIndices = new();

            foreach (PppShape child in shape.GroupItems)
            {
                string name = child.Name;

                if (name.StartsWith("POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON"))
                {
                    if (!TryExtractIndex(name, "POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_", out int index))
                    {
                        return false;
                    }
                    _ = chevronIndices.Add(index);
                }
                else if (name.StartsWith("POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_RECTANGLE"))
                {
                    if (!TryExtractIndex(name, "POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_RECTANGLE_", out int index))
                    {
                        return false;
                    }
                    _ = rectangleIndices.Add(index);
                }
                else
                {
                    return false;
                }
            }

            // The chevron and rectangle indices must form the same set, with at least two members.
            // For example, chevrons {1,2,3} with rectangles {1,2,3} pass, but rectangles {1,2}
            // fail.
            return chevronIndices.SetEquals(rectangleIndices) && chevronIndices.Count >= 2;
        }

        private bool TryExtractIndex(string shapeName, string prefix, out int index)
        {
            index = -1;
            // The text after the prefix must parse as a whole integer. Anything else, such as an
            // empty suffix, makes the name invalid.
            if (!int.TryParse(shapeName.Substring(prefix.Length), out index))
            {
                return false;
            }

            return index >= 1 && index <= MAX_CHEVRON;
        }

        private void IncreaseChevron()
        {
            for (int i = _currentChevronsCount + 1; i <= _chevronsCount; i++)
            {
                // Duplicate returns a range, and [1] takes its first and only shape, since the
                // range is 1-based.
                PptShape newChevron = _chevronShapeTemplate.Duplicate()[1];
                newChevron.Name = $"POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_{i}";
                // The new chevron's caption is the translated phase format filled with its 1-based
                // index.
                newChevron.Text = string.Format(Translations.PHASE_X, i);
                newChevron.FillForeColor = PuColorCurrent;

                PptShape newRectangle = _rectangleShapeTemplate.Duplicate()[1];
                newRectangle.Name = $"POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_RECTANGLE_{i}";
                newRectangle.Text = Translations.DEFAULT_TEXT_IN_SHAPE;
            }

            // The group is rebuilt from the slide shapes and reselected. The tag is deleted before
            // it is added again, so it holds only the new count.
            _shape = UnGroupAndGroup();
            _shape.Select(true);
            _shape.Tags.Delete(CHEVRONS_COUNT);
            _shape.Tags.Add(CHEVRONS_COUNT, _chevronsCount);
            _currentChevronsCount = _chevronsCount;
        }

        private void DecreaseChevron()
        {
            // Deletes from the highest index downward, so the pairs that remain are numbered 1 to
            // the new count with no gaps.
            for (int i = _currentChevronsCount; i > _chevronsCount; i--)
            {
                PptShape rectangle = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_RECTANGLE_{i}"];
                PptShape chevron = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_{i}"];
                rectangle.Delete();
                chevron.Delete();
            }
            _shape.Tags.Delete(CHEVRONS_COUNT);
            _shape.Tags.Add(CHEVRONS_COUNT, _chevronsCount);
            _currentChevronsCount = _chevronsCount;
        }

        private void AdjustChevrons(float totalWidth)
        {
            PptShape chevron1 = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_1"];
            PptShape chevron2 = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_2"];
            // Spacing is the overlap between chevron 1 and chevron 2: chevron 1's right edge minus
            // chevron 2's left edge.
            float spacing = chevron1.Left + chevron1.Width - chevron2.Left;

            // Solves n·w − (n−1)·spacing = totalWidth for w. For example, with width 500, spacing
            // 20 and 4 chevrons, w = (500 + 60) / 4 = 140 and the step is 120. The last chevron
            // then ends at start + 360 + 140 = start + 500.
            float chevronWidth = (totalWidth + (spacing * (_chevronsCount - 1))) / _chevronsCount;
            float startX = chevron1.Left;
            float chevronHeight = chevron1.Height;

            for (int i = 1; i <= _chevronsCount; i++)
            {
                float chevronLeft = startX + (i - 1) * (chevronWidth - spacing);

                PptShape chevron = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_{i}"];
                chevron.Left = chevronLeft;
                chevron.Top = _shape.Top;
                chevron.Width = chevronWidth;
                chevron.Height = chevronHeight;

                PptShape rectangle = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_RECTANGLE_{i}"];
                rectangle.Left = chevronLeft;
                // Each rectangle sits 10 points below its chevron's bottom edge and takes the
                // chevron's left edge and width.
                rectangle.Top = _shape.Top + chevronHeight + 10;
                rectangle.Width = chevronWidth;
            }
        }

        private PptShape UnGroupAndGroup()
        {
            PppSlide parentSlide = TryGetParent();
            int oldId = _shape.Id;
            // Member Ids are recorded before ungrouping, because the regroup has to locate those
            // shapes in the slide's collection.
            List<int> shapesToRegroup = [.. _shape.Ungroup().Select(s => s.Id)];
            var indices = new List<int>();
            // Shapes.Range takes 1-based positions in the slide's collection, so each member's
            // position is found by matching its Id.
            for (int i = 1; i <= parentSlide.Shapes.Count; i++)
            {
                if (shapesToRegroup.Contains(parentSlide.Shapes[i].Id))
                {
                    indices.Add(i);
                }
            }
            PptShape regroupedShape = new(parentSlide.Shapes.Range(indices.ToArray()).Group(), _undoService, _colorManager);
            regroupedShape.Name = "POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN";
            regroupedShape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN");
            // Grouping creates a shape with a new Id, so the manager is told to map the old Id to
            // the new one.
            _contextualShapesManagerService.TryUpdateActiveInstance(oldId, regroupedShape.Id);
            return regroupedShape;
        }

        public bool MustClose(PppSelection selection)
        {
            return MustCloseInternal(selection, (shape) =>
            {
                return shape.Id == _shape.Id;
            });
        }

        private PppSlide TryGetParent()
        {
            // When the group's Parent is not a slide, the active window's current slide is used
            // instead.
            PppSlide parentSlide = _shape.Parent as PppSlide;
            if (parentSlide == null)
            {
                parentSlide = _pptApplication.ActiveWindow2.ActiveSlide;
            }
            return parentSlide;
        }

        public override void BeforeClose()
        {
            // Unregisters under the current Id, which after any regroup is the Id reported by
            // UnGroupAndGroup.
            _contextualShapesManagerService.UnregisterActiveInstance(_shape.Id);
        }
    }
}
