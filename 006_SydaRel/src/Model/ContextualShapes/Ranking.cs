/*
 * Holds one ranking symbol of a contextual shape. Its type selects a shape-name prefix and,
 * together with IsFull, a filled or empty image. The images are loaded from resources when each
 * instance is created, while Id, CanShow and Color are plain settable values.
 */
using System.Windows.Media;
using SydaRel.ViewModels.ContextualShapes.Enums;
using PuCommon.Model;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model;

namespace SydaRel.Model.ContextualShapes
{
    internal class Ranking
    {
        /// <summary>
        /// Name returns the star, heart and inside-circle prefixes; the middle and outside circle
        /// prefixes are not returned by Name.
        /// </summary>
        internal const string RANKING_NAME_STAR = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_";
        internal const string RANKING_NAME_HEART = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_";
        internal const string RANKING_NAME_CIRCLE_INSIDE = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_";
        internal const string RANKING_NAME_CIRCLE_MIDDLE = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_";
        internal const string RANKING_NAME_CIRCLE_OUTSIDE = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_";

        /// <summary>
        /// Each image field loads when the instance is created, so every Ranking holds all six
        /// images whatever its Type.
        /// </summary>
        private readonly ImageSource _rankingStar = ResourcesManager.GetImageSource("favorites_full_42x40.png");

        private readonly ImageSource _rankingStarDisabled =
            ResourcesManager.GetImageSource("favorites_empty_45x42.png");

        private readonly ImageSource _rankingHeart = ResourcesManager.GetImageSource("ranking_heart_83x81.png");

        private readonly ImageSource _rankingHeartDisabled =
            ResourcesManager.GetImageSource("ranking_heart_disabled_83x81.png");

        private readonly ImageSource _rankingCircle = ResourcesManager.GetImageSource("ranking_circle_77x77.png");

        private readonly ImageSource _rankingCircleDisabled =
            ResourcesManager.GetImageSource("ranking_circle_disabled_77x76.png");

        internal Ranking(RankingType type)
        {
            Type = type;
        }

        public string Name
        {
            get
            {
                // Circle maps to the inside-circle prefix. Any value outside the three handled
                // types throws here, while Image returns null for the same values.
                switch (Type)
                {
                    case RankingType.Star:
                        return RANKING_NAME_STAR;
                    case RankingType.Heart:
                        return RANKING_NAME_HEART;
                    case RankingType.Circle:
                        return RANKING_NAME_CIRCLE_INSIDE;
                    default:
                        throw new System.ComponentModel.InvalidEnumArgumentException();
                }
            }
        }

        public int Id { get; set; }


        public bool CanShow { get; set; }

        public bool IsFull { get; set; }

        /// <summary>
        /// Type can change after construction, and Name and Image read the current value on each
        /// access.
        /// </summary>
        public RankingType Type { get; set; }

        public ImageSource Image
        {
            get
            {
                // IsFull picks between the filled and the disabled image of the current type. For
                // example, Heart with IsFull false gives the ranking_heart_disabled image.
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
    }
}
