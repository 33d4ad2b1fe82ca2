/*
 * Edits a grouped PowerPoint shape that shows a rating of up to ten symbols, each a star, a heart
 * or a three-ring circle, whose subshapes are named by a kind prefix plus a slot number from 1 to
 * 10. Initialize reads the kind, the colour and the shown and filled slots from the group. The
 * bindable properties and commands then change the count, the filled count, the kind or the
 * colour. Each change runs Update, which rewrites visibility, fill and layout of the group and
 * then reads it back into Rankings. The _canClose flag works as a reentrancy guard, so setters
 * fired while the shape is being read do not write back to it, and nested Update calls return at
 * once.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using ZaltaVan.Model.Interfaces.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes.Enums;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model;

namespace SydaRel.ViewModels.ContextualShapes
{
	internal class RankingContextualViewModel : BaseWindowContextualPptViewModel
	{
		#region Fields

		/// <summary>
		/// Each prefix is followed by a slot number from 1 to 10 to name a subshape in the group;
		/// for example, the star prefix plus 3 names the third star. A circle symbol uses three
		/// subshapes (inside, middle, outside) with the same slot number.
		/// </summary>
		private const string RANKING_NAME_STAR = "ZALTAVAN_CONTEXTUAL_SHAPES_RANKING_STAR_";
		private const string RANKING_NAME_HEART = "ZALTAVAN_CONTEXTUAL_SHAPES_RANKING_HEART_";
		private const string RANKING_NAME_CIRCLE_INSIDE = "ZALTAVAN_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_";
		private const string RANKING_NAME_CIRCLE_MIDDLE = "ZALTAVAN_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_";
		private const string RANKING_NAME_CIRCLE_OUTSIDE = "ZALTAVAN_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_";

		/// <summary>
		/// Number of visible slots as last read from the shape; InitializeRankings writes this
		/// field directly, so reading it back does not trigger Update.
		/// </summary>
		private int _rankingCount;
		/// <summary>
		/// Number of filled slots; both setters keep it no larger than _rankingCount.
		/// </summary>
		private int _rankingFullCount;
		private Ranking _currentRanking;
		private ObservableCollection<Ranking> _rankings;

		private CustomRelayCommand<RankingType> _updateRankingCommand;
		private CustomRelayCommand<Ranking> _rankingCommand;
		#endregion

		#region Properties

		protected override string ContextualShapeTag => "ZALTAVAN_CONTEXTUAL_SHAPES_RANKING";

		public int RankingCount
		{
			get => _rankingCount;
			set
			{
				SetProperty(() => RankingCount, ref _rankingCount, value);

				// Lowering the count below the filled count pulls the filled count down with it,
				// without a change notification; for example, count 3 with 5 filled leaves 3
				// filled.
				if (_rankingCount < _rankingFullCount)
				{
					_rankingFullCount = _rankingCount;
				}

				Update();
			}
		}

		public int RankingFullCount
		{
			get => _rankingFullCount;
			set
			{
				// A value above the visible count is clamped to it, so count 4 and value 7 store
				// 4; the clamped value is stored without a change notification.
				if (_rankingCount < value)
				{
					_rankingFullCount = _rankingCount;
				}
				else
				{
					SetProperty(() => RankingFullCount, ref _rankingFullCount, value);
				}

				Update();
			}
		}

		public Ranking CurrentRanking
		{
			get => _currentRanking;
			set
			{
				SetProperty(() => CurrentRanking, ref _currentRanking, value);
				Update();
			}
		}

		public ObservableCollection<Ranking> Rankings
		{
			get => _rankings;
			set => SetProperty(() => Rankings, ref _rankings, value);
		}

		public ICommand UpdateRankingCommand
		{
			get
			{
				// Assigning CurrentRanking redraws the group in the new kind through its setter.
				// After that, the colour picker takes that kind's stored colour and the slot list
				// is rebuilt.
				return _updateRankingCommand ?? (_updateRankingCommand = new CustomRelayCommand<RankingType>(type =>
				{
					switch (type)
					{
						case RankingType.Star:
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

					PuColorCurrent = CurrentRanking.Color;

					InitializeRankings();
				}));
			}
		}

		public ImageSource StarImage { get; } = ResourcesManager.GetImageSource("Favorites_Full.png");

		public ImageSource HeartImage { get; } = ResourcesManager.GetImageSource("Ranking_Heart.png");

		public ImageSource CircleImage { get; } = ResourcesManager.GetImageSource("Ranking_Circle.png");

		/// <summary>
		/// One instance per kind holds that kind's colour for the life of this view model, so
		/// switching to another kind and back restores the colour last used for it.
		/// </summary>
		private Ranking RankingStar { get; } = new Ranking(RankingType.Star)
		{
			Color = new PuColor("#FFFF00")
		};

		private Ranking RankingHeart { get; } = new Ranking(RankingType.Heart)
		{
			Color = new PuColor("#FF0000")
		};

		private Ranking RankingCircle { get; } = new Ranking(RankingType.Circle)
		{
			Color = new PuColor("#00B050")
		};
		#endregion

		#region Constructors

		public RankingContextualViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider)
		{
		}
		#endregion

		#region Methods

		public ICommand RankingCommand
		{
			get
			{
				return _rankingCommand ?? (_rankingCommand = new CustomRelayCommand<Ranking>(ranking =>
				{
					// Ranking Ids are 1-based, so clicking the item with Id 3 marks list positions
					// 0 to 2 full and the rest empty, up to the visible count.
					for (var i = 0; i < RankingCount; i++)
					{
						Rankings[i].IsFull = i < ranking.Id;
					}

					// This setter clamps the value to the visible count and triggers Update, which
					// repaints the shape and replaces Rankings with a freshly read list.
					RankingFullCount = ranking.Id;
				}));
			}
		}

		protected override void UpdateColors()
		{
			// The picked colour is copied into the current kind's own Ranking as a new PuColor, so
			// the stored kind colour is a separate object from PuColorCurrent.
			switch (CurrentRanking.Type)
			{
				case RankingType.Star:
					RankingStar.Color = new PuColor(PuColorCurrent.Color);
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

			// The CurrentRanking setter above already runs Update, so the group is repainted and
			// read back a second time here.
			Update();
		}

		public override void Initialize(Shape shape)
		{
			try
			{
				// Clearing _canClose makes the property setters below skip Update, so reading the
				// group does not rewrite it; finally restores the flag even if a subshape lookup
				// throws.
				_canClose = false;
				Shape = shape;

				// The kind is found from slot 1, because slot 1 is visible whenever any symbol is
				// shown. If no kind's first shape is visible, CurrentRanking keeps its earlier
				// value, or becomes the star kind on the first call.
				if (Shape.GroupItems[$"{RANKING_NAME_STAR}1"].Visible == MsoTriState.msoTrue)
				{
					RankingStar.Color = new PuColor(Shape.GroupItems[$"{RANKING_NAME_STAR}1"].Fill.ForeColor.RGB);
					CurrentRanking = RankingStar;
				}
				else if (Shape.GroupItems[$"{RANKING_NAME_HEART}1"].Visible == MsoTriState.msoTrue)
				{
					RankingHeart.Color = new PuColor(Shape.GroupItems[$"{RANKING_NAME_HEART}1"].Fill.ForeColor.RGB);
					CurrentRanking = RankingHeart;
				}
				else if (Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}1"].Visible == MsoTriState.msoTrue)
				{
					// A circle's colour comes from its outside ring, because the inside ring is
					// painted white when a slot is empty, while the outside ring always carries
					// the kind colour.
					RankingCircle.Color = new PuColor(Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}1"].Fill.ForeColor.RGB);
					CurrentRanking = RankingCircle;
				}
				else if (CurrentRanking == null)
				{
					CurrentRanking = RankingStar;
				}

				// The backing field is assigned directly, so the PuColorCurrent setter does not
				// run during initialisation.
				_puColorCurrent = CurrentRanking.Color;

				InitializeRankings();
			}
			finally
			{
				_canClose = true;
			}
		}

		private void InitializeRankings()
		{
			// Builds one Ranking for each slot from 1 to 10 out of the group's current state;
			// slots that are not visible are kept with CanShow false.
			var rankings = new List<Ranking>();

			for (var i = 1; i <= 10; i++)
			{
				var ranking = new Ranking(CurrentRanking.Type)
				{
					Id = i
				};

				// Name gives the kind prefix; for circles it is the inside ring, the ring whose
				// fill marks a slot as full.
				var canShow = Shape.GroupItems[$"{ranking.Name}{i}"].Visible == MsoTriState.msoTrue;
				var isFull = false;

				if (canShow)
				{
					switch (CurrentRanking.Type)
					{
						case RankingType.Star:
							// Stars mark fullness by a visible fill, because UpdateVisibilities
							// hides the fill of empty stars.
							isFull = Shape.GroupItems[$"{ranking.Name}{i}"].Fill.Visible == MsoTriState.msoTrue;
							break;
						case RankingType.Heart:
							// Hearts and circles mark fullness by colour: a slot reads as full
							// whenever its colour differs from this literal. So the colour that
							// UpdateVisibilities writes for empty hearts, and for empty inside
							// rings below, decides what reads back as empty.
							isFull = new PuColor(Shape.GroupItems[$"{ranking.Name}{i}"].Fill.ForeColor.RGB).HexaColor != "#D9D9D9";
							break;
						case RankingType.Circle:
							isFull = new PuColor(Shape.GroupItems[$"{ranking.Name}{i}"].Fill.ForeColor.RGB).HexaColor != "#FFFFFF";
							break;
						default:
							throw new InvalidEnumArgumentException();
					}
				}

				ranking.CanShow = canShow;
				ranking.IsFull = isFull;

				rankings.Add(ranking);
			}

			// Ranking raises no change notifications, so the list is replaced as a whole for the
			// view to pick up the new item states.
			Rankings = new ObservableCollection<Ranking>(rankings);

			// The count is stored before RankingFullCount is set, because that setter clamps
			// against _rankingCount. It counts visible slots and is not the index of the last one.
			_rankingCount = rankings.FindAll(r => r.CanShow).Count;
			// This setter calls Update. Inside Initialize or Update the guard makes that call
			// return at once, but when reached from UpdateRankingCommand with _canClose set, it
			// runs a full repaint and a second read.
			RankingFullCount = rankings.FindAll(r => r.IsFull).Count;
		}

		protected override void Update()
		{
			// Returns at once while another read or repaint is under way, which stops the setters
			// run from InitializeRankings from calling back into Update.
			if (!_canClose)
			{
				return;
			}
			try
			{
				_canClose = false;

				LogHelper.Information("Trying to update contextual ranking");

				// The shape is written first and read second, so Rankings and the counts match
				// what the group shows after the repaint.
				UpdateVisibilities();

				InitializeRankings();
			}
			finally
			{
				_canClose = true;
			}
		}

		private void UpdateVisibilities()
		{
			// Every slot is first hidden in every kind and stacked onto slot 1's size and
			// position. Only slots up to RankingCount are then shown in the current kind and
			// spread out by UpdateInfos, so slots above the count stay hidden on top of slot 1.
			for (var i = 1; i <= 10; i++)
			{
				var gStar = Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"];
				var gHeart = Shape.GroupItems[$"{RANKING_NAME_HEART}{i}"];
				var gCircleInside = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}{i}"];
				var gCircleMiddle = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}{i}"];
				var gCircleOutside = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}{i}"];

				gCircleOutside.Visible = gCircleMiddle.Visible = gCircleInside.Visible = gHeart.Visible = gStar.Visible = MsoTriState.msoFalse;

				Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"].Height = Shape.GroupItems[$"{RANKING_NAME_STAR}1"].Height;
				Shape.GroupItems[$"{RANKING_NAME_HEART}{i}"].Height = Shape.GroupItems[$"{RANKING_NAME_HEART}1"].Height;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}{i}"].Height = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}1"].Height;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}{i}"].Height = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}1"].Height;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}{i}"].Height = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}1"].Height;

				Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"].Width = Shape.GroupItems[$"{RANKING_NAME_STAR}1"].Width;
				Shape.GroupItems[$"{RANKING_NAME_HEART}{i}"].Width = Shape.GroupItems[$"{RANKING_NAME_HEART}1"].Width;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}{i}"].Width = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}1"].Width;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}{i}"].Width = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}1"].Width;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}{i}"].Width = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}1"].Width;

				Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"].Top = Shape.GroupItems[$"{RANKING_NAME_STAR}1"].Top;
				Shape.GroupItems[$"{RANKING_NAME_HEART}{i}"].Top = Shape.GroupItems[$"{RANKING_NAME_HEART}1"].Top;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}{i}"].Top = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}1"].Top;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}{i}"].Top = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}1"].Top;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}{i}"].Top = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}1"].Top;

				Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"].Left = Shape.GroupItems[$"{RANKING_NAME_STAR}1"].Left;
				Shape.GroupItems[$"{RANKING_NAME_HEART}{i}"].Left = Shape.GroupItems[$"{RANKING_NAME_HEART}1"].Left;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}{i}"].Left = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}1"].Left;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}{i}"].Left = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}1"].Left;
				Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}{i}"].Left = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}1"].Left;

				if (i > RankingCount)
				{
					continue;
				}

				switch (CurrentRanking.Type)
				{
					case RankingType.Star:
						Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"].Visible = MsoTriState.msoTrue;
						// Filled stars get a visible fill in the star colour; empty stars have
						// their fill hidden.
						if (i <= RankingFullCount)
						{
							Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"].Fill.Visible = MsoTriState.msoTrue;
							Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"].Fill.ForeColor.SetColor(RankingStar.Color);
						}
						else
						{
							Shape.GroupItems[$"{RANKING_NAME_STAR}{i}"].Fill.Visible = MsoTriState.msoFalse;
						}

						UpdateInfos(RANKING_NAME_STAR, i);

						break;
					case RankingType.Heart:
						Shape.GroupItems[$"{RANKING_NAME_HEART}{i}"].Visible = MsoTriState.msoTrue;

						// Hearts stay visible in every slot and show their state only by colour:
						// the kind colour when filled, ColorHelper.MAP_GRAY_COLOR when empty.
						if (i <= RankingFullCount)
						{
							Shape.GroupItems[$"{RANKING_NAME_HEART}{i}"].Fill.ForeColor.SetColor(RankingHeart.Color);
						}
						else
						{
							Shape.GroupItems[$"{RANKING_NAME_HEART}{i}"].Fill.ForeColor.SetColor(ColorHelper.MAP_GRAY_COLOR);
						}

						UpdateInfos(RANKING_NAME_HEART, i);

						break;
					case RankingType.Circle:
						Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}{i}"].Visible = MsoTriState.msoTrue;
						Shape.GroupItems[$"{RANKING_NAME_CIRCLE_MIDDLE}{i}"].Visible = MsoTriState.msoTrue;
						Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}{i}"].Visible = MsoTriState.msoTrue;

						// Only the inside ring shows the filled state. The outside ring is always
						// painted the kind colour, and the middle ring is only made visible,
						// keeping its own fill.
						if (i <= RankingFullCount)
						{
							Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}{i}"].Fill.ForeColor.SetColor(RankingCircle.Color);
						}
						else
						{
							Shape.GroupItems[$"{RANKING_NAME_CIRCLE_INSIDE}{i}"].Fill.ForeColor.SetColor(ColorHelper.WHITE_COLOR);
						}
						Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}{i}"].Fill.ForeColor.SetColor(RankingCircle.Color);

						// Each ring is laid out separately with the same spacing, so the three
						// rings of a slot keep the relative placement they have in slot 1.
						UpdateInfos(RANKING_NAME_CIRCLE_INSIDE, i);
						UpdateInfos(RANKING_NAME_CIRCLE_MIDDLE, i);
						UpdateInfos(RANKING_NAME_CIRCLE_OUTSIDE, i);

						break;
					default:
						throw new InvalidEnumArgumentException();
				}
			}
		}

		private void UpdateInfos(string rkgName, int rankingIndex)
		{
			// Size and position are reset from slot 1 before spacing, so each slot starts from
			// slot 1's geometry.
			var width = Shape.GroupItems[$"{rkgName}{1}"].Width;
			Shape.GroupItems[$"{rkgName}{rankingIndex}"].Height = Shape.GroupItems[$"{rkgName}{1}"].Height;
			Shape.GroupItems[$"{rkgName}{rankingIndex}"].Width = width;
			Shape.GroupItems[$"{rkgName}{rankingIndex}"].Top = Shape.GroupItems[$"{rkgName}{1}"].Top;
			Shape.GroupItems[$"{rkgName}{rankingIndex}"].Left = Shape.GroupItems[$"{rkgName}{1}"].Left;

			if (rankingIndex > 1)
			{
				// All circle rings use the outside ring's width as their spacing, so each narrower
				// ring keeps the same offset from its outside ring as in slot 1.
				if (CurrentRanking.Type == RankingType.Circle)
				{
					width = Shape.GroupItems[$"{RANKING_NAME_CIRCLE_OUTSIDE}{1}"].Width;
				}
				// Slots sit side by side with a 5-point gap; with slot 1 at Left 100 and width 20,
				// slot 3 goes to 100 + 2 × (20 + 5) = 150.
				Shape.GroupItems[$"{rkgName}{rankingIndex}"].Left =
					Shape.GroupItems[$"{rkgName}{1}"].Left + (rankingIndex - 1) * (width + 5);
			}
		}

		public override void PerformMigrationIfNeeded(Shape shape)
		{
			// Each of the 50 subshapes is passed to PerformMigration with its older name and its
			// current prefixed name, and the group itself gets the tag name afterwards.
			for (var i = 1; i <= 10; i++)
			{
				PerformMigration(shape, $"Ranking_Star_{i}", $"{RANKING_NAME_STAR}{i}");
				PerformMigration(shape, $"Ranking_Heart_{i}", $"{RANKING_NAME_HEART}{i}");
				PerformMigration(shape, $"Ranking_Circle_Inside_{i}", $"{RANKING_NAME_CIRCLE_INSIDE}{i}");
				PerformMigration(shape, $"Ranking_Circle_Middle_{i}", $"{RANKING_NAME_CIRCLE_MIDDLE}{i}");
				PerformMigration(shape, $"Ranking_Circle_Outside_{i}", $"{RANKING_NAME_CIRCLE_OUTSIDE}{i}");
			}

			shape.Name = "ZALTAVAN_CONTEXTUAL_SHAPES_RANKING";
		}

		protected override bool IsContextualShape(Shape shape)
		{
			return false;
		}
		#endregion

		#region Classes

		/// <summary>
		/// Serves both as the list item for one slot in Rankings and as the per-kind colour holder
		/// in RankingStar, RankingHeart and RankingCircle; Id is the 1-based slot number.
		/// </summary>
		public class Ranking
		{
			#region Fields

			/// <summary>
			/// Each instance loads its own six images, a full one and an empty one for each kind.
			/// </summary>
			private readonly ImageSource _rankingStar = ResourcesManager.GetImageSource("Favorites_Full.png");
			private readonly ImageSource _rankingStarDisabled = ResourcesManager.GetImageSource("Favorites_Empty.png");

			private readonly ImageSource _rankingHeart = ResourcesManager.GetImageSource("Ranking_Heart.png");
			private readonly ImageSource _rankingHeartDisabled = ResourcesManager.GetImageSource("Ranking_Heart_Disabled.png");

			private readonly ImageSource _rankingCircle = ResourcesManager.GetImageSource("Ranking_Circle.png");
			private readonly ImageSource _rankingCircleDisabled = ResourcesManager.GetImageSource("Ranking_Circle_Disabled.png");

			#endregion

			#region Properties

			public string Name
			{
				get
				{
					switch (Type)
					{
						case RankingType.Star:
							return RANKING_NAME_STAR;
						case RankingType.Heart:
							return RANKING_NAME_HEART;
						case RankingType.Circle:
							return RANKING_NAME_CIRCLE_INSIDE;
						default:
							throw new InvalidEnumArgumentException();
					}
				}
			}
			public int Id { get; set; }

			public bool CanShow { get; set; }

			public bool IsFull { get; set; }

			public RankingType Type { get; set; }

			/// <summary>
			/// Picks the full or the empty picture of the kind according to IsFull; an unknown kind
			/// gives null here, whereas Name throws.
			/// </summary>
			public ImageSource Image
			{
				get
				{
					switch (Type)
					{
						case RankingType.Star:
							return IsFull ? _rankingStar : _rankingStarDisabled;
						case RankingType.Heart:
							return IsFull ? _rankingHeart : _rankingHeartDisabled;
						case RankingType.Circle:
							return IsFull ? _rankingCircle : _rankingCircleDisabled;
						default:
							return null;
					}
				}
			}

			public PuColor Color { get; set; }
			#endregion

			#region Constructors

			public Ranking(RankingType type)
			{
				Type = type;
			}
			#endregion
		}
		#endregion
	}
}
