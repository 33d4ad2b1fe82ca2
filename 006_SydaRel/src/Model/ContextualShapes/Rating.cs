using SydaRel.ViewModels.ContextualShapes.Enums;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using ZaltaVan.Model.Resources;
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace SydaRel.Model.ContextualShapes
{
    /// <summary>
    /// Represents a single rating item (star, heart or circle) of a rating contextual shape.
    /// </summary>
    class Rating
    {
        #region Consts
        /// <summary>
        /// Each constant is a shape name prefix, so a number can follow it to tell items of the
        /// same type apart.
        /// </summary>
        internal const string RATING_NAME_STAR = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_STAR_";
        internal const string RATING_NAME_HEART = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_HEART_";
        internal const string RATING_NAME_CIRCLE_INSIDE = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_INSIDE_";
        internal const string RATING_NAME_CIRCLE_MIDDLE = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_MIDDLE_";
        internal const string RATING_NAME_CIRCLE_OUTSIDE = "POWER_USER_CONTEXTUAL_SHAPES_RANKING_CIRCLE_OUTSIDE_";
        #endregion Consts

        #region C'tor
        internal Rating(RatingType type)
        {
            this.Type = type;
        }
        #endregion C'tor

        #region Properties Get/Set
        /// <summary>
        /// Gets the name prefix of the rating shape according to its type.
        /// </summary>
        public string Name
        {
            get
            {
                // Circle has three name constants, but only the inside one serves as its name
                // prefix, the middle and outside ones are never returned here.
                switch (Type)
                {
                    case RatingType.Star:
                        return RATING_NAME_STAR;
                    case RatingType.Heart:
                        return RATING_NAME_HEART;
                    case RatingType.Circle:
                        return RATING_NAME_CIRCLE_INSIDE;
                    default:
                        // Any RatingType value outside Star, Heart and Circle fails here, while
                        // Image returns null for the same value.
                        throw new InvalidEnumArgumentException();
                }
            }
        }
        /// <summary>
        /// Gets or sets the ID of the star.Its corresponds to the position of the star in the rated list.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets whether the star can be show or not.
        /// </summary>
        public bool CanShow { get; set; }

        /// <summary>
        /// Gets or sets whether the star fills. Its means... the star it marked(:
        /// </summary>
        public bool IsFull { get; set; }

        /// <summary>
        /// Gets or sets the type of rating shape star\heart\circle.
        /// </summary>
        public RatingType Type { get; set; }

        /// <summary>
        /// Gets the image according to it's type and if it full or not.
        /// </summary>
        public ImageSource Image
        {
            get
            {
                // IsFull picks the filled picture, otherwise the empty one, and an unknown type
                // gives null rather than an exception.
                switch (Type)
                {
                    case RatingType.Star:
                        return IsFull ? _ratingStar : _ratingStarDisabled;
                    case RatingType.Heart:
                        return IsFull ? _ratingHeart : _ratingHeartDisabled;
                    case RatingType.Circle:
                        return IsFull ? _ratingCircle : _ratingCircleDisabled;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Rating color, for example font color, shape fill color, outline color
        /// </summary>
        public PuColor Color
        {
            get; set;
        }
        #endregion Properties Get/Set

        #region Private Vars
        /// <summary>
        /// The pictures are loaded once per type and shared by every Rating instance, so all items
        /// of one kind point to the same ImageSource objects.
        /// </summary>
        private static readonly ImageSource _ratingCircle = ResourcesManager.GetImageSource("rating_circle_77x77.png");
        private static readonly ImageSource _ratingCircleDisabled = ResourcesManager.GetImageSource("rating_circle_disabled_77x76.png");
        private static readonly ImageSource _ratingHeart = ResourcesManager.GetImageSource("rating_heart_83x81.png");
        private static readonly ImageSource _ratingHeartDisabled = ResourcesManager.GetImageSource("rating_heart_disabled_83x81.png");
        private static readonly ImageSource _ratingStar = ResourcesManager.GetImageSource("favorites_full_42x40.png");
        private static readonly ImageSource _ratingStarDisabled = ResourcesManager.GetImageSource("favorites_empty_45x42.png");
        #endregion Private Vars
    }
}
