/*
 * Edits a grouped PowerPoint shape that shows up to ten rating symbols of one kind: a star, a
 * heart, or a circle built from inside, middle and outside parts. Initialize reads the kind and
 * its color from slot 1, then InitializeRatings scans slots 1 to 10 to rebuild Ratings, the shown
 * count and the filled count. Setters and commands change RatingCount, RatingFullCount or
 * CurrentRating, and each of those calls Update. Update redraws the group through
 * UpdateVisibilities and UpdateInfos, then reads it back with InitializeRatings. _canClose acts as
 * a reentrancy guard: Update returns at once while it is false, so property sets made during
 * Initialize or inside Update never start a nested redraw.
 */
using ZaltaVan.ViewModels.Common;
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using SydaRel.ViewModels.ContextualShapes.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class RatingContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        #region Fields
        /// <summary>
        /// Gates feature-usage reporting in Update. It is false for the whole of Initialize and set
        /// to true only after Initialize returns normally.
        /// </summary>
        private bool _isFeatureUsageEnabled;
        /// <summary>
        /// Number of visible slots of the current kind. InitializeRatings writes this field
        /// directly, so that write raises no notification and no Update.
        /// </summary>
        private int _ratingCount;
        /// <summary>
        /// Number of filled slots. Both setters keep it at or below _ratingCount.
        /// </summary>
        private int _ratingFullCount;
        /// <summary>
        /// Before the first Initialize this is null. After that it always refers to one of the
        /// three Rating instances below.
        /// </summary>
        private Rating _currentRating;
        private ObservableCollection<Rating> _ratings;

        private ICommand _updateRatingCommand;
        #endregion

        #region Properties
        #region Read-Only
        public ImageSource StarImage { get; } = ResourcesManager.GetImageSource("favorites_full_42x40.png");
        public ImageSource HeartImage { get; } = ResourcesManager.GetImageSource("rating_heart_83x81.png");
        public ImageSource CircleImage { get; } = ResourcesManager.GetImageSource("rating_circle_77x77.png");

        /// <summary>
        /// The three kinds are single reused instances whose Color is changed in place by
        /// Initialize and UpdateColors. Each kind therefore keeps its own color when the user
        /// switches away and back. The literal colors apply only until a color is read from the
        /// shape.
        /// </summary>
        private Rating RatingStar { get; } = new Rating(RatingType.Star) { Color = PuColor.CreateFromHtmlColor("#FFFF00") };
        private Rating RatingHeart { get; } = new Rating(RatingType.Heart) { Color = PuColor.CreateFromHtmlColor("#FF0000") };
        private Rating RatingCircle { get; } = new Rating(RatingType.Circle) { Color = PuColor.CreateFromHtmlColor("#00B050") };
        #endregion

        #region Read-Write
        public int RatingCount
        {
            get => _ratingCount;
            // Update runs before the clamp below. When Update does run, InitializeRatings has
            // already brought the filled count back within range. The clamp matters when Update
            // was skipped, and it writes the field without a notification.
            set
            {
                if (SetProperty(ref _ratingCount, value, nameof(RatingCount)))
                {
                    Update();
                }

                if (_ratingCount < _ratingFullCount)
                {
                    _ratingFullCount = _ratingCount;
                }
            }
        }

        public int RatingFullCount
        {
            get => _ratingFullCount;
            set
            {
                // A value above the shown count is clamped, and Update runs even when the stored
                // value does not change. Example: with 5 shown, setting 7 stores 5 and redraws,
                // and no property-changed notification is raised.
                if (_ratingCount < value)
                {
                    _ratingFullCount = _ratingCount;
                    Update();
                    return;
                }

                if (SetProperty(ref _ratingFullCount, value, nameof(RatingFullCount)))
                {
                    Update();
                }
            }
        }

        public Rating CurrentRating
        {
            get => _currentRating;
            set
            {
                // Changing the kind redraws the slots in the new kind, using the current counts.
                if (SetProperty(ref _currentRating, value, nameof(CurrentRating)))
                {
                    Update();
                }
            }
        }
        public ObservableCollection<Rating> Ratings
        {
            get => _ratings;
            set => SetProperty(ref _ratings, value, nameof(Ratings));
        }
        #endregion

        #region Commands
        /// <summary>
        /// Switching kind sets CurrentRating first, which redraws the shape in the new kind. It
        /// then takes that kind's remembered color as PuColorCurrent and rebuilds Ratings from the
        /// redrawn shape.
        /// </summary>
        public ICommand UpdateRatingCommand =>
            _updateRatingCommand ?? (_updateRatingCommand = RelayCommandFactory.CreateRelayCommand<RatingType>((RatingType type) =>
            {
                switch (type)
                {
                    case RatingType.Star:
                        CurrentRating = RatingStar;
                        break;
                    case RatingType.Heart:
                        CurrentRating = RatingHeart;
                        break;
                    case RatingType.Circle:
                        CurrentRating = RatingCircle;
                        break;
                    default:
                        // Any value outside the three known kinds throws.
                        throw new InvalidEnumArgumentException();
                }

                PuColorCurrent = CurrentRating.Color;
                InitializeRatings();
            }));
        #endregion
        #endregion
        #region Constructor
        public RatingContextualTagShapeViewModel(IOfficeColorProvider colorProvider, IShapeHelper shapeHelper) : base(colorProvider, shapeHelper)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Name under which this view model identifies its group. PerformMigrationIfNeeded also
        /// gives this name to the group shape.
        /// </summary>
        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_RANKING";

        /// <summary>
        /// Stores the chosen color on the Rating of the current kind, then forces a redraw.
        /// Reassigning CurrentRating to the same instance is not relied on for the redraw; the
        /// explicit Update call provides it. CurrentRating must not be null here.
        /// </summary>
        protected override void UpdateColors()
        {
            switch (CurrentRating.Type)
            {
                case RatingType.Star:
                    RatingStar.Color = PuColorCurrent;
                    CurrentRating = RatingStar;
                    break;
                case RatingType.Heart:
                    RatingHeart.Color = PuColorCurrent;
                    CurrentRating = RatingHeart;
                    break;
                case RatingType.Circle:
                    RatingCircle.Color = PuColorCurrent;
                    CurrentRating = RatingCircle;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }

            Update();
        }

        public override void Initialize(PptShape shape)
        {
            _isFeatureUsageEnabled = false;
            try
            {
                // While _canClose is false, any Update requested by the setters below returns at
                // once. The shape is therefore only read here, not rewritten.
                _canClose = false;
                _shape = shape;

                // The kind is taken from whichever slot 1 is visible, checked in the order star,
                // heart, circle. If none is visible, CurrentRating keeps its previous value, or
                // becomes the star kind on the first call.
                if (_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Visible == MsoTriState.msoTrue)
                {
                    RatingStar.Color = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].FillForeColor;
                    CurrentRating = RatingStar;
                }
                else if (_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Visible == MsoTriState.msoTrue)
                {
                    RatingHeart.Color = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].FillForeColor;
                    CurrentRating = RatingHeart;
                }
                else if (_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Visible == MsoTriState.msoTrue)
                {
                    // For circles, visibility is tested on the inside part of slot 1, but the
                    // color is taken from the outside part. The outside part always carries the
                    // kind color, filled or not.
                    RatingCircle.Color = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].FillForeColor;
                    CurrentRating = RatingCircle;
                }
                else if (CurrentRating == null)
                {
                    CurrentRating = RatingStar;
                }

                // Writes the backing field directly rather than going through the PuColorCurrent
                // property.
                _puColorCurrent = CurrentRating.Color;
                InitializeRatings();
            }
            finally
            {
                // Restored even when a group item lookup throws, so later Updates are not blocked.
                _canClose = true;
            }
            // Reached only when initialization did not throw.
            _isFeatureUsageEnabled = true;
        }

        /// <summary>
        /// Rebuilds ten Rating entries, one per slot, for the current kind. Example: 5 visible
        /// slots with 3 filled gives CanShow for Ids 1 to 5, IsFull for Ids 1 to 3, _ratingCount 5
        /// and RatingFullCount 3.
        /// </summary>
        private void InitializeRatings()
        {
            var list = new List<Rating>();

            for (int i = 1; i <= 10; i++)
            {
                var rating = new Rating(CurrentRating.Type) { Id = i };

                // The group item name is built from the Rating's Name followed by the slot index.
                bool canShow = _shape.GroupItems[$"{rating.Name}{i}"].Visible == MsoTriState.msoTrue;
                // A hidden slot is never counted as full, whatever its fill.
                bool isFull = false;

                if (canShow)
                {
                    bool full;
                    switch (CurrentRating.Type)
                    {
                        case RatingType.Star:
                            // Each test mirrors how UpdateVisibilities draws an empty slot of that
                            // kind. An empty star has no fill, an empty heart is filled with
                            // MapGrayColor, and an empty circle has its inside part in WhiteColor.
                            full = _shape.GroupItems[$"{rating.Name}{i}"].FillVisible == MsoTriState.msoTrue;
                            break;
                        case RatingType.Heart:
                            full = !_shape.GroupItems[$"{rating.Name}{i}"].FillForeColor.Equals(ColorHelper.MapGrayColor);
                            break;
                        case RatingType.Circle:
                            full = !_shape.GroupItems[$"{rating.Name}{i}"].FillForeColor.Equals(ColorHelper.WhiteColor);
                            break;
                        default:
                            throw new InvalidEnumArgumentException();
                    }

                    isFull = full;
                }

                rating.CanShow = canShow;
                rating.IsFull = isFull;
                list.Add(rating);
            }

            Ratings = new ObservableCollection<Rating>(list);

            // Set before RatingFullCount so that the setter clamps against the freshly read count.
            _ratingCount = list.FindAll((r) => r.CanShow).Count;
            // Goes through the setter, so it clamps and may request Update. When called from
            // Initialize or Update, that request returns at once because _canClose is false.
            RatingFullCount = list.FindAll((r) => r.IsFull).Count;
        }

        protected override void Update()
        {
            // Skips the redraw while Initialize or another Update is running.
            if (!_canClose)
            {
                return;
            }
            try
            {
                _canClose = false;

                LogHelper.Information("Trying to update contextual rating");

                // The shape is written first and read back second, so Ratings and both counts
                // always describe the shape as it is actually drawn.
                UpdateVisibilities();
                InitializeRatings();

                if (_isFeatureUsageEnabled)
                {
                    // Recorded only after Initialize has completed.
                    FeatureUsageHelper.Update("PPT.DIAGRAMS.RATING.UPDATE");
                }
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// For every slot, all five parts of all kinds are hidden and given the size and position
        /// of slot 1 of the same part, stacking them on slot 1. Only the first RatingCount slots of
        /// the current kind are then shown, filled or emptied, and spread out by UpdateInfos.
        /// </summary>
        private void UpdateVisibilities()
        {
            for (int i = 1; i <= 10; i++)
            {
                var star = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"];
                var heart = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}"];
                var circleInside = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}"];
                var circleMiddle = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_{i}"];
                var circleOutside = _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_{i}"];

                // The chained assignment sets every part of this slot, of every kind, to hidden.
                circleMiddle.Visible = circleOutside.Visible = circleInside.Visible = heart.Visible = star.Visible = MsoTriState.msoFalse;

                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Height;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Height;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Height;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_1"].Height;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Height;

                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Width;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Width;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Width;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_1"].Width;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Width;

                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Top;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Top;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Top;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_1"].Top;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Top;

                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Left;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Left;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Left;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_1"].Left;
                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Left;

                // Slots beyond RatingCount stay hidden from the reset above.
                if (i <= RatingCount)
                {
                    switch (CurrentRating.Type)
                    {
                        case RatingType.Star:
                            _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"].Visible = MsoTriState.msoTrue;
                            // Slots up to RatingFullCount are drawn full; the rest use the kind's
                            // empty style that InitializeRatings tests for.
                            if (i <= RatingFullCount)
                            {
                                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"].FillVisible = MsoTriState.msoTrue;
                                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"].FillForeColor = RatingStar.Color;
                            }
                            else
                            {
                                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}"].FillVisible = MsoTriState.msoFalse;
                            }
                            UpdateInfos("POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_", i);
                            break;
                        case RatingType.Heart:
                            _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}"].Visible = MsoTriState.msoTrue;
                            if (i <= RatingFullCount)
                            {
                                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}"].FillForeColor = RatingHeart.Color;
                            }
                            else
                            {
                                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}"].FillForeColor = ColorHelper.MapGrayColor;
                            }
                            UpdateInfos("POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_", i);
                            break;
                        case RatingType.Circle:
                            _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}"].Visible = MsoTriState.msoTrue;
                            _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_{i}"].Visible = MsoTriState.msoTrue;
                            _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_{i}"].Visible = MsoTriState.msoTrue;
                            if (i <= RatingFullCount)
                            {
                                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}"].FillForeColor = RatingCircle.Color;
                            }
                            else
                            {
                                _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}"].FillForeColor = ColorHelper.WhiteColor;
                            }
                            // The outside ring always takes the kind color, and the middle part's
                            // color is not changed here.
                            _shape.GroupItems[$"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_{i}"].FillForeColor = RatingCircle.Color;
                            UpdateInfos("POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_", i);
                            UpdateInfos("POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_", i);
                            UpdateInfos("POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_", i);
                            break;
                        default:
                            throw new InvalidEnumArgumentException();
                    }
                }
            }
        }

        /// <summary>
        /// Gives slot ratingIndex the size and position of slot 1 of the same part, then moves it
        /// right by one step per index. The step is the part's width plus 5. Example: slot 1 at
        /// Left 100 with width 20, index 4 gives 100 + 3 × 25 = 175.
        /// </summary>
        private void UpdateInfos(string rkgName, int ratingIndex)
        {
            // Read before slot ratingIndex is resized. For index 1 the source and target are the
            // same item.
            float width = _shape.GroupItems[$"{rkgName}{1}"].Width;
            _shape.GroupItems[$"{rkgName}{ratingIndex}"].Height = _shape.GroupItems[$"{rkgName}{1}"].Height;
            _shape.GroupItems[$"{rkgName}{ratingIndex}"].Width = width;
            _shape.GroupItems[$"{rkgName}{ratingIndex}"].Top = _shape.GroupItems[$"{rkgName}{1}"].Top;
            _shape.GroupItems[$"{rkgName}{ratingIndex}"].Left = _shape.GroupItems[$"{rkgName}{1}"].Left;

            if (ratingIndex > 1)
            {
                // All three circle parts advance by the same step, based on the outside part's
                // width, so the parts of each slot keep their offsets to one another.
                if (CurrentRating.Type is RatingType.Circle)
                {
                    width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Width;
                }
                _shape.GroupItems[$"{rkgName}{ratingIndex}"].Left = _shape.GroupItems[$"{rkgName}{1}"].Left + ((ratingIndex - 1) * (width + 5));
            }
        }

        /// <summary>
        /// For each of the ten slots and five parts, PerformMigration is passed the older item name
        /// and the prefixed name the rest of this class looks up. Afterwards the group itself is
        /// renamed to the contextual shape tag.
        /// </summary>
        public override void PerformMigrationIfNeeded(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            for (int i = 1; i <= 10; i++)
            {
                PerformMigration(shape, $"Ranking_Star_{i}", $"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_{i}");
                PerformMigration(shape, $"Ranking_Heart_{i}", $"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_{i}");
                PerformMigration(shape, $"Ranking_Circle_Inside_{i}", $"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_{i}");
                PerformMigration(shape, $"Ranking_Circle_Middle_{i}", $"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_{i}");
                PerformMigration(shape, $"Ranking_Circle_Outside_{i}", $"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_{i}");
            }

            shape.Name = "POWER_USER_CONTEXTUAL_SHAPES_RANKING";
        }

        protected override bool IsContextualShape(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            // Returns false for every shape.
            return false;
        }

        public bool MustClose(Selection selection)
        {
            // Matches the shape being edited by its Id; the rest of the decision is left to
            // MustCloseInternal.
            return MustCloseInternal(selection, (shape) => shape.Id == _shape.Id);
        }

        private ICommand _ratingCommand;

        /// <summary>
        /// Clicking a rating fills every shown entry whose zero-based index is below the clicked
        /// 1-based Id, then sets the filled count to that Id. Example: 5 shown and Id 3 clicked
        /// marks entries 0 to 2 full and 3 to 4 empty. The setter then clamps and redraws; when
        /// Update runs, Ratings is replaced by entries read back from the shape.
        /// </summary>
        public ICommand RatingCommand =>
                    _ratingCommand ?? (_ratingCommand = RelayCommandFactory.CreateRelayCommand<Rating>((rating) =>
                   {
                       for (int i = 0; i < RatingCount; i++)
                       {
                           Ratings[i].IsFull = i < rating.Id;
                       }
                       RatingFullCount = rating.Id;
                   }));
        #endregion
    }
}
