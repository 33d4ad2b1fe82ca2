/*
 * Scales slide coordinates from PowerPoint points into a preview control's pixels. The control
 * width, minus a margin from the subclass, sets the scale, and the height follows the active
 * slide's aspect ratio. The parameter chooses whether a left, top, width or height value is
 * returned.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using SydaRel.Model.Helpers;

namespace SydaRel.Views.Converters
{
    internal abstract class SlidePreviewSizeConverter : IMultiValueConverter
    {
        #region Properties and indexers

        public const SlidePreviewSizeType LEFT_POSITION = SlidePreviewSizeType.Left;
        public const SlidePreviewSizeType TOP_POSITION = SlidePreviewSizeType.Top;
        public const SlidePreviewSizeType WIDTH_DIMENSION_TYPE = SlidePreviewSizeType.Width;
        public const SlidePreviewSizeType HEIGHT_DIMENSION_TYPE = SlidePreviewSizeType.Height;

        /// <summary>
        /// Subtracted from the bound control width before scaling.
        /// </summary>
        protected abstract int Margin { get; }

        #endregion

        #region Methods

        /// <summary>
        /// values[0] is the control width. values[1] is a position or start edge, and for width and
        /// height values[2] is the end edge. A missing or wrong-typed parameter throws.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(parameter is SlidePreviewSizeType parameterType)) { throw new Exception("SlidePreviewSizeConverter should not be used without parameter"); }

            var slideWidth = GetSlideWidth();
            var slideHeight = GetSlideHeight();

            // Example: a width of 500 with a margin of 20 on a 960 by 540 slide gives 480. That
            // yields a preview height of 270, and both scale factors are 0.5.
            var controlWidth = System.Convert.ToInt32(values[0]) - Margin;

            // The integer control width is divided by the float aspect ratio, so the results below
            // are fractional.
            var actualWidth = controlWidth / (slideWidth / slideHeight);

            var percentageWidth = controlWidth / slideWidth;

            var percentageHeight = actualWidth / slideHeight;

            // Continuing the example, left 100 maps to 50.
            if (parameterType == LEFT_POSITION)
            {
                return System.Convert.ToDouble(values[1]) * percentageWidth;
            }
            if (parameterType == TOP_POSITION)
            {
                return System.Convert.ToDouble(values[1]) * percentageHeight;
            }
            // A right edge left of the left edge would give a negative size, so Math.Max clamps it
            // to 0.
            if (parameterType == WIDTH_DIMENSION_TYPE)
            {
                var left = System.Convert.ToDouble(values[1]);
                var right = System.Convert.ToDouble(values[2]);
                var dim = Math.Max(0, (right - left) * percentageWidth);
                return dim;
            }
            if (parameterType == HEIGHT_DIMENSION_TYPE)
            {
                var top = System.Convert.ToDouble(values[1]);
                var bottom = System.Convert.ToDouble(values[2]);
                var dim = Math.Max(0, (bottom - top) * percentageHeight);
                return dim;
            }

            throw new ArgumentOutOfRangeException("sizeType", parameterType, null);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The slide size is read again on every conversion. If reading it from the active
        /// presentation throws, 960 by 540 is used instead.
        /// </summary>
        private static float GetSlideWidth()
        {
            try
            {
                return ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth;
            }
            catch (Exception)
            {
                return 960f;
            }
        }

        private static float GetSlideHeight()
        {
            try
            {
                return ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight;
            }
            catch (Exception)
            {
                return 540f;
            }
        }

        #endregion
    }
}
