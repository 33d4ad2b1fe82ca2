/*
 * Subtracts a fixed 30 from a split button's width to get the room left for its content. It
 * returns 0 when the value is not a double or is 30 or less; ConvertBack is not supported.
 */
namespace ZaltaVan.Views.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    public class SplitButtonWidthConverter : IValueConverter
    {
        private const int SPLIT_BUTTON_CONTENT_SIZE_MARGIN = 30;
        #region Public methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is double v && v > SPLIT_BUTTON_CONTENT_SIZE_MARGIN)
            {
                return v - SPLIT_BUTTON_CONTENT_SIZE_MARGIN;
            }

            // Example: 100 gives 70.0 and 30 gives the int 0, so the result type depends on which
            // branch runs.
            return 0;
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
