/*
 * A view model that edits a PowerPoint group shape showing a row of up to ten ranking symbols:
 * stars, hearts, or circles built from inside, middle and outside parts. Initialize binds the
 * group and reads its state into CurrentRanking, Rankings, RankingCount and RankingFullCount.
 * After that, changing the kind, the count, the filled count or the color calls Update. Update
 * redraws every group item with UpdateVisibilities and UpdateInfos, then rereads the shape through
 * InitializeRankings, so the view model always mirrors what the slide shows. The _canClose flag
 * stops reentry: while Initialize or Update runs, the setters fired by rereading call Update
 * again, and that call returns at once.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using PuColor = ZaltaVan.Model.PuColor;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.ContextualShapes;
using SydaRel.ViewModels.ContextualShapes.Enums;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using MsoTriState = Microsoft.Office.Core.MsoTriState;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class RankingContextualTagShapeViewModel : BaseWindowContextualTagShapePptViewModel
    {
        /// <summary>
        /// Group shape given to Initialize. Every read and write below looks up its GroupItems by
        /// name, so Initialize must run before any setter, command or Update touches the shape.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.Shape _shape = null;

        /// <summary>
        /// Number of symbols shown, counted from visible items by InitializeRankings. Writing the
        /// field directly skips the setter's clamp and redraw.
        /// </summary>
        private int _rankingCount;
        /// <summary>
        /// Number of filled symbols. Both setters keep it no larger than _rankingCount.
        /// </summary>
        private int _rankingFullCount;
        private Ranking _currentRanking;
        private System.Collections.ObjectModel.ObservableCollection<Ranking> _rankings;

        private CustomRelayCommand<RankingType> _updateRankingCommand;
        private CustomRelayCommand<Ranking> _rankingCommand;

        public ImageSource StarImage { get; } = ResourcesManager.GetImageSource("favorites_full_42x40.png");
        public ImageSource HeartImage { get; } = ResourcesManager.GetImageSource("ranking_heart_83x81.png");
        public ImageSource CircleImage { get; } = ResourcesManager.GetImageSource("ranking_circle_77x77.png");

        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_RANKING";

        /// <summary>
        /// Each kind keeps a single Ranking instance that holds its color. Switching kinds and back
        /// therefore restores the color last used for that kind, and the values here are only the
        /// defaults.
        /// </summary>
        private Ranking RankingStar { get; } = new Ranking(RankingType.Star) { Color = new PuColor("#FFFF00") };
        private Ranking RankingHeart { get; } = new Ranking(RankingType.Heart) { Color = new PuColor("#FF0000") };
        private Ranking RankingCircle { get; } = new Ranking(RankingType.Circle) { Color = new PuColor("#00B050") };

        public int RankingCount
        {
            get { return _rankingCount; }
            set
            {
                // The value is stored first, so the clamp below compares against the new count.
                // For example, with 4 filled, setting the count to 3 drops the filled count to 3.
                // The field is written directly, so no change notice is raised for
                // RankingFullCount.
                SetProperty(nameof(RankingCount), ref _rankingCount, value);
                if (_rankingCount < _rankingFullCount)
                    _rankingFullCount = _rankingCount;

                Update();
            }
        }

        public int RankingFullCount
        {
            get { return _rankingFullCount; }
            set
            {
                // A value above the count is replaced by the count, without a change notice. With
                // a count of 5, setting 8 stores 5; setting 3 stores 3 through SetProperty.
                if (_rankingCount < value)
                    _rankingFullCount = _rankingCount;
                else
                    SetProperty(nameof(RankingFullCount), ref _rankingFullCount, value);

                Update();
            }
        }

        public Ranking CurrentRanking
        {
            get { return _currentRanking; }
            set
            {
                SetProperty(nameof(CurrentRanking), ref _currentRanking, value);
                Update();
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<Ranking> Rankings
        {
            get { return _rankings; }
            set { SetProperty(nameof(Rankings), ref _rankings, value); }
        }

        public ICommand UpdateRankingCommand
        {
            get
            {
                // Created lazily on first access. Later reads return the same command instance.
                return _updateRankingCommand ?? (_updateRankingCommand = new CustomRelayCommand<RankingType>((type) =>
                {
                    switch (type)
                    {
                        case RankingType.Star:
                            // Assigning through the setter calls Update, which redraws the shape
                            // in the new kind when no other update is running.
                            CurrentRanking = RankingStar;
                            break;
                        case RankingType.Heart:
                            CurrentRanking = RankingHeart;
                            break;
                        case RankingType.Circle:
                            CurrentRanking = RankingCircle;
                            break;
                        default:
                            throw new InvalidEnumArgumentException();
                    }
                    // Brings the color selection in line with the color stored for the chosen
                    // kind.
                    PuColorCurrent = CurrentRanking.Color;
                    // Rereads the shape so Rankings and the counts describe the kind now drawn.
                    InitializeRankings();
                }));
            }
        }

        public RankingContextualTagShapeViewModel(IPuServiceProvider serviceProvider)
            :base(serviceProvider)
        {
        }

        public ICommand RankingCommand
        {
            get
            {
                return _rankingCommand ?? (_rankingCommand = new CustomRelayCommand<Ranking>((ranking) =>
                {
                    // Marks the first ranking.Id symbols as filled and the rest of the shown ones
                    // as empty. For example, clicking the symbol with Id 3 while 5 are shown fills
                    // 1 to 3 and empties 4 and 5. Only the first RankingCount entries of Rankings
                    // are visited.
                    for (var i = 0; i < RankingCount; i++)
                    {
                        Rankings[i].IsFull = i < ranking.Id;
                    }
                    // The property setter clamps the value to the count and calls Update, which
                    // writes the new fill to the slide.
                    RankingFullCount = ranking.Id;
                }));
            }
        }

        protected override void UpdateColors()
        {
            // Copies the chosen color into a new PuColor on the current kind's stored Ranking.
            // Other kinds keep their own colors.
            switch (CurrentRanking.Type)
            {
                case RankingType.Star:
                    RankingStar.Color = new PuColor(PuColorCurrent.Color);
                    // Reassigning triggers the CurrentRanking setter, and with it an Update,
                    // before the explicit Update below.
                    CurrentRanking = RankingStar;
                    break;
                case RankingType.Heart:
                    RankingHeart.Color = new PuColor(PuColorCurrent.Color);
                    CurrentRanking = RankingHeart;
                    break;
                case RankingType.Circle:
                    RankingCircle.Color = new PuColor(PuColorCurrent.Color);
                    CurrentRanking = RankingCircle;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
            Update();
        }

        #region Public methods

        public override void Initialize(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            try
            {
                // Lowering the flag makes every Update fired by the setters below return at once.
                // That way, reading the shape never writes back to it part way through. The
                // finally block raises the flag again even if a group item lookup throws.
                _canClose = false;
                _shape = shape;

                // The kind is detected from which first symbol is visible. If none of the three is
                // visible, CurrentRanking keeps its earlier value, or becomes the star kind on the
                // first call.
                if ((MsoTriState)_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Visible == MsoTriState.msoTrue)
                {
                    RankingStar.Color = new PuColor(_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Fill.ForeColor.RGB);
                    CurrentRanking = RankingStar;
                }
                else if ((MsoTriState)_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Visible == MsoTriState.msoTrue)
                {
                    RankingHeart.Color = new PuColor(_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Fill.ForeColor.RGB);
                    CurrentRanking = RankingHeart;
                }
                else if ((MsoTriState)_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Visible == MsoTriState.msoTrue)
                {
                    // Visibility is tested on the inside part, but the color is taken from the
                    // outside ring. UpdateVisibilities always paints the ring in the kind's color,
                    // while an empty inside is painted white.
                    RankingCircle.Color = new PuColor(_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Fill.ForeColor.RGB);
                    CurrentRanking = RankingCircle;
                }
                else if (CurrentRanking == null)
                {
                    CurrentRanking = RankingStar;
                }

                // Written to the field directly rather than through a property.
                _puColorCurrent = CurrentRanking.Color;

                InitializeRankings();
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// Rebuilds Rankings from the slide for indexes 1 to 10, always producing ten entries. Each
        /// entry reads the item named from the ranking's Name and its index. A hidden item is never
        /// counted as filled. For example, if items 1 to 5 are visible and 1 to 3 are filled, the
        /// count becomes 5 and the filled count 3.
        /// </summary>
        private void InitializeRankings()
        {
            var ranks = new List<Ranking>();
            for (var i = 1; i <= 10; i++)
            {
                var rk = new Ranking(CurrentRanking.Type) { Id = i };

                var canShow = (MsoTriState)_shape.GroupItems[$"{rk.Name}{i}"].Visible == MsoTriState.msoTrue;

                var isFull = false;

                if (canShow)
                {
                    switch (CurrentRanking.Type)
                    {
                        case RankingType.Star:
                            // A star counts as filled when its fill is visible. UpdateVisibilities
                            // hides the fill of empty stars.
                            isFull = (MsoTriState)_shape.GroupItems[$"{rk.Name}{i}"].Fill.Visible == MsoTriState.msoTrue;
                            break;
                        case RankingType.Heart:
                            // A heart counts as filled when its fill color is anything other than
                            // #D9D9D9.
                            isFull = new PuColor(_shape.GroupItems[$"{rk.Name}{i}"].Fill.ForeColor.RGB).HexaColor != "#D9D9D9";
                            break;
                        case RankingType.Circle:
                            // A circle counts as filled when its fill color is anything other than
                            // white.
                            isFull = new PuColor(_shape.GroupItems[$"{rk.Name}{i}"].Fill.ForeColor.RGB).HexaColor != "#FFFFFF";
                            break;
                        default:
                            throw new InvalidEnumArgumentException();
                    }
                }

                rk.CanShow = canShow;
                rk.IsFull = isFull;

                ranks.Add(rk);
            }

            // A new collection replaces the old one, so bound views get a change notice for the
            // whole list.
            Rankings = new System.Collections.ObjectModel.ObservableCollection<Ranking>(ranks);

            // The count is set before the filled count, because the RankingFullCount setter clamps
            // against it. It is written to the field so that no redraw is triggered from here.
            _rankingCount = ranks.FindAll(r=>r.CanShow).Count;
            // Going through the property raises a change notice and calls Update. During
            // Initialize or Update, that call returns at once because of the flag.
            RankingFullCount = ranks.FindAll(r => r.IsFull).Count;
        }

        protected override void Update()
        {
            // Returns at once while Initialize or another Update is running. This stops the
            // property sets in InitializeRankings from starting a nested redraw.
            if (!_canClose)
                return;
            try
            {
                _canClose = false;

                LogHelper.Information("Trying to update contextual ranking");

                // Writes the view model state to the slide first, then rereads it, so the counts
                // reflect the shape as actually drawn.
                UpdateVisibilities();

                InitializeRankings();
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// For each index from 1 to 10, first hides all five item families and resets each item's
        /// size and position to those of its family's first item. It then shows and colors only the
        /// current kind for indexes up to RankingCount. Indexes above the count stay hidden and
        /// stacked on the first slot.
        /// </summary>
        private void UpdateVisibilities()
        {
            for (int i = 1; i <= 10; i++)
            {
                // Chained assignment: every item at this index in all five families is set to
                // hidden.
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Visible = _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}"].Visible = _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}"].Visible = _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_"}{i}"].Visible = _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_"}{i}"].Visible = MsoTriState.msoFalse;

                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Height;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Height;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Height;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_"}{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_1"].Height;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_"}{i}"].Height = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Height;

                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Width;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Width;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Width;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_"}{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_1"].Width;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_"}{i}"].Width = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Width;

                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Top;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Top;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Top;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_"}{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_1"].Top;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_"}{i}"].Top = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Top;

                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_1"].Left;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_1"].Left;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_1"].Left;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_"}{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_1"].Left;
                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_"}{i}"].Left = _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Left;

                if (i <= RankingCount)
                {
                    switch (CurrentRanking.Type)
                    {
                        case RankingType.Star:
                            _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Visible = MsoTriState.msoTrue;

                            // Indexes up to the filled count get a visible fill in the star color.
                            // The others keep only their outline, because the fill is hidden,
                            // which is the state InitializeRankings reads back.
                            if (i <= RankingFullCount)
                            {
                                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Fill.Visible = MsoTriState.msoTrue;

                                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Fill.ForeColor.SetColor(RankingStar.Color);
                            }
                            else
                            {
                                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}"].Fill.Visible = MsoTriState.msoFalse;
                            }

                            UpdateInfos("POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_", i);
                            break;
                        case RankingType.Heart:
                            _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}"].Visible = MsoTriState.msoTrue;

                            if (i <= RankingFullCount)
                            {
                                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}"].Fill.ForeColor.SetColor(RankingHeart.Color);
                            }
                            else
                            {
                                // Empty hearts are painted with the map gray color rather than
                                // hidden.
                                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}"].Fill.ForeColor.SetColor(ColorHelper.MapGrayColor);
                            }

                            UpdateInfos("POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_", i);
                            break;
                        case RankingType.Circle:
                            _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}"].Visible = MsoTriState.msoTrue;
                            _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_"}{i}"].Visible = MsoTriState.msoTrue;
                            _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_"}{i}"].Visible = MsoTriState.msoTrue;

                            if (i <= RankingFullCount)
                            {
                                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}"].Fill.ForeColor.SetColor(RankingCircle.Color);
                            }
                            else
                            {
                                _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}"].Fill.ForeColor.SetColor(ColorHelper.WhiteColor);
                            }

                            // The outside ring always takes the circle color, whether or not the
                            // symbol is filled. Only the inside part shows the filled or empty
                            // state. The middle part keeps whatever fill it already has.
                            _shape.GroupItems[$"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_"}{i}"].Fill.ForeColor.SetColor(RankingCircle.Color);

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
        /// Copies the first item's size and position to the item at rankingIndex, then moves it
        /// right by one step per index. For example, a first item at Left 100 with width 20 places
        /// index 4 at 100 + 3 × (20 + 5) = 175.
        /// </summary>
        private void UpdateInfos(string rkgName, int rankingIndex)
        {
            var width = (float)_shape.GroupItems[$"{rkgName}{1}"].Width;
            _shape.GroupItems[$"{rkgName}{rankingIndex}"].Height = _shape.GroupItems[$"{rkgName}{1}"].Height;
            _shape.GroupItems[$"{rkgName}{rankingIndex}"].Width = width;
            _shape.GroupItems[$"{rkgName}{rankingIndex}"].Top = _shape.GroupItems[$"{rkgName}{1}"].Top;
            _shape.GroupItems[$"{rkgName}{rankingIndex}"].Left = _shape.GroupItems[$"{rkgName}{1}"].Left;

            if (rankingIndex > 1)
            {
                // All three circle parts step by the outside ring's width, so they move together
                // and stay centered on each other. For example, with a ring width of 30 and the
                // first inside part at Left 105, index 3 goes to 105 + 2 × 35 = 175.
                if (CurrentRanking.Type == RankingType.Circle)
                {
                    width = (float)_shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_1"].Width;
                }

                _shape.GroupItems[$"{rkgName}{rankingIndex}"].Left = _shape.GroupItems[$"{rkgName}{1}"].Left + ((rankingIndex - 1) * (width + 5));
            }
        }

        public override void PerformMigrationIfNeeded(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            // For each index, passes the old short item name and the current prefixed name of all
            // five families to PerformMigration. It then gives the group itself the tag name that
            // ContextualShapeTag returns.
            for (int i = 1; i <= 10; i++)
            {
                PerformMigration(shape, $"Ranking_Star_{i}", $"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_"}{i}");
                PerformMigration(shape, $"Ranking_Heart_{i}", $"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_"}{i}");
                PerformMigration(shape, $"Ranking_Circle_Inside_{i}", $"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_"}{i}");
                PerformMigration(shape, $"Ranking_Circle_Middle_{i}", $"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_"}{i}");
                PerformMigration(shape, $"Ranking_Circle_Outside_{i}", $"{"POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_"}{i}");
            }
            shape.Name = "POWER_USER_CONTEXTUAL_SHAPES_RANKING";
        }

        protected override bool IsContextualShape(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            // Returns false for every shape it is given.
            return false;
        }

        #endregion
    }
}
