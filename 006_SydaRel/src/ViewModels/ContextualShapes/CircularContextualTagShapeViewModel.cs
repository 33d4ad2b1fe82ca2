/*
 * Drives a circular diagram from a contextual window; the diagram is a group of up to 50 division
 * shapes, each found by the index in its tag value. Initialize reads the current colors, thickness
 * and count of visible divisions from the group. Setting DivisionsCount or WeightPercentageValue
 * then calls Update, which shows, hides, resizes and recolors the divisions. The _canClose flag is
 * false while shapes are read or changed and true again afterwards, and each update method returns
 * at once if the flag is already false. Division texts are cached by index, so a division that is
 * hidden and later shown again gets its text back.
 */
using System.Collections.Generic;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;

using SydaRel.Model.COM;

using PuCommon.Model.Logging;
using ZaltaVan.Model.Scientific;

using PuOfficeComWrapper.Ppt;

using PuTranslations.Properties;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class CircularContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        // Constants
        private const int MIN_DIVISIONS_COUNT = 1;
        /// <summary>
        /// Upper bound for the DivisionsCount setter, and the number of tag indexes that Initialize
        /// probes and HideUnusedShapes walks.
        /// </summary>
        private const int MAX_DIVISIONS_COUNT = 50;

        // Properties
        private readonly Dictionary<int, string> _texts = new();

        /// <summary>
        /// False while Initialize runs, and left false if it throws, so no usage is recorded for a
        /// state that was never fully read.
        /// </summary>
        private bool _isFeatureUsageEnabled;
        /// <summary>
        /// True only while Update runs, so UpdateColors skips its own usage record and one update
        /// is recorded once.
        /// </summary>
        private bool _isGlobalUpdateInProgress;
        /// <summary>
        /// Stays -1 until Initialize counts the visible divisions.
        /// </summary>
        private int _divisionsCount = -1;
        private int _weightPercentageValue = -1;

        public CircularContextualTagShapeViewModel(
            IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper
        )
                : base(colorProvider, shapeHelper)
        {
        }

        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_CIRCULAR";

        public override void Initialize(PptShape shape)
        {
            _isFeatureUsageEnabled = false;
            try
            {
                _canClose = false;

                var divisionShape = ShapeHelper.GetShape(
                    shape.GroupItems,
                    "POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY",
                    "POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_1"
                );

                // Colors and thickness are read from the first division only, and the update
                // methods later write these values to every shown division.
                _puColorCurrent = divisionShape.FontColor;
                _puColorText = divisionShape.FontColor;
                _puColorFill = divisionShape.FillForeColor;
                _puColorOutline = divisionShape.LineForeColor;
                // The shape stores half the percentage as a fraction: an adjustment of 0.125 gives
                // 0.125 × 2 × 100 = 25. UpdateDivisions reverses this.
                _weightPercentageValue = (divisionShape.Adjustments[3] * 2f * 100f).Round();

                var index = 0;
                // Counts visible divisions from index 1 and stops at the first missing or hidden
                // one, so a gap ends the count. For example, if indexes 1 to 3 are visible and 4
                // is hidden, the count is 3.
                while (index < MAX_DIVISIONS_COUNT)
                {
                    divisionShape = ShapeHelper.GetShape(
                        shape.GroupItems,
                        "POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY",
                        $"POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_{index + 1}"
                    );
                    if (divisionShape is not { Visible: MsoTriState.msoTrue })
                    {
                        break;
                    }

                    index++;
                    // index is incremented before the store, so texts are keyed from 1, which
                    // matches the tag suffix.
                    _texts[index] = divisionShape.Text;
                }

                _divisionsCount = index;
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
            _isGlobalUpdateInProgress = true;

            UpdateDivisions();
            UpdateColors();

            // Usage is recorded here once, covering both the division step and the color step.
            if (_isFeatureUsageEnabled)
            {
                FeatureUsageHelper.Update("PPT.DIAGRAMS.CIRCULAR.UPDATE");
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
                LogHelper.Information("Updating a circular diagram");

                _canClose = false;

                // Runs first, so the texts of divisions beyond the new count are cached before
                // those divisions are hidden.
                HideUnusedShapes();

                for (var index = 1; index <= _divisionsCount; index++)
                {
                    var shapeKey = $"POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_{index}";
                    var divisionShape = ShapeHelper.GetShape(
                        _shape.GroupItems,
                        "POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY",
                        shapeKey
                    );

                    // Only a visible shape's text is cached, so the blank state of a hidden shape
                    // never overwrites the text saved when it was hidden.
                    if (divisionShape.Visible == MsoTriState.msoTrue)
                    {
                        _texts[index] = divisionShape.Text;
                    }

                    divisionShape.Visible = MsoTriState.msoTrue;
                    // Reverses the conversion in Initialize: 25 / 2 / 100 = 0.125.
                    divisionShape.Adjustments[3] = _weightPercentageValue / 2f / 100;

                    // Each division covers an equal slice of 360 degrees. With 4 divisions, index
                    // 1 gets 0 to 90 in adjustments 1 and 2, and index 4 gets 270 to 360.
                    divisionShape.Adjustments[2] = index * 360f / _divisionsCount;
                    divisionShape.Adjustments[1] = (index * 360f / _divisionsCount) - (360f / _divisionsCount);

                    // A division that has never had text cached gets the default translated text.
                    divisionShape.Text = _texts.TryGetValue(index, out var text)
                            ? text
                            : Translations.DEFAULT_TEXT_IN_SHAPE;
                }
            }
            finally
            {
                _canClose = true;
            }
        }

        private void HideUnusedShapes()
        {
            // Always walks up to index 50, however many shapes were visible at Initialize, and
            // caches the text of each still-visible shape before hiding it.
            for (var index = _divisionsCount + 1; index <= MaxDivisionsCount; index++)
            {
                var divisionShape = ShapeHelper.GetShape(
                    _shape.GroupItems,
                    "POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY",
                    $"POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_{index}"
                );

                if (divisionShape.Visible == MsoTriState.msoTrue)
                {
                    _texts[index] = divisionShape.Text;
                }

                divisionShape.Visible = MsoTriState.msoFalse;
            }
        }

        protected override void UpdateColors()
        {
            if (!_canClose)
            {
                return;
            }
            try
            {
                LogHelper.Information("Trying to update circular diagram colors");

                _canClose = false;

                // Only divisions up to the current count are recolored; hidden ones keep their old
                // colors until a later update shows them.
                for (var index = 1; index <= _divisionsCount; index++)
                {
                    var shapeKey = $"POWER_USER_DIAGRAM_CIRCULAR_ARROW_VALUE_{index}";
                    var divisionShape = ShapeHelper.GetShape(
                        _shape.GroupItems,
                        "POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY",
                        shapeKey
                    );

                    divisionShape.FontColor = _puColorText;
                    divisionShape.FillForeColor = _puColorFill;
                    divisionShape.LineForeColor = _puColorOutline;
                }
            }
            finally
            {
                _canClose = true;
            }

            // Records usage only for a color change made on its own; when Update calls this
            // method, Update records the usage instead.
            if (_isFeatureUsageEnabled && !_isGlobalUpdateInProgress)
            {
                FeatureUsageHelper.Update("PPT.DIAGRAMS.CIRCULAR.UPDATE");
            }
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
        }

        protected override bool IsContextualShape(Shape shape)
        {
            return false;
        }

        public bool MustClose(Selection selection)
        {
            // Passes the base check a predicate that matches the group bound in Initialize,
            // compared by shape Id.
            return MustCloseInternal(selection, shape => shape.Id == _shape.Id);
        }

        public int MinDivisionsCount => MIN_DIVISIONS_COUNT;

        public int MaxDivisionsCount => MAX_DIVISIONS_COUNT;

        public int DivisionsCount
        {
            get => _divisionsCount;
            set
            {
                // Values outside 1 to 50, such as 0 or 51, are ignored without notice and trigger
                // no update.
                if (value is < MIN_DIVISIONS_COUNT or > MAX_DIVISIONS_COUNT)
                {
                    return;
                }

                // SetProperty reports a change only when the value differs, so setting the same
                // count does not trigger Update.
                if (SetProperty(ref _divisionsCount, value))
                {
                    Update();
                }
            }
        }

        public int WeightPercentageValue
        {
            get => _weightPercentageValue;
            set
            {
                // Unlike DivisionsCount, this setter has no range check.
                if (SetProperty(ref _weightPercentageValue, value))
                {
                    Update();
                }
            }
        }
    }
}
