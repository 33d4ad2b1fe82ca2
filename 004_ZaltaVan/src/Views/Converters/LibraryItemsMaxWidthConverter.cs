/*
 * Turns an available width into a maximum width for library items. It subtracts a 10 margin,
 * raises the result to at least 230, and uses 240 when the input is not a double or nothing is
 * left after the margin; conversion is one-way.
 */
namespace ZaltaVan.Views.Converters;

using System;
using System.Globalization;
using System.Windows.Data;

public class LibraryItemsMaxWidthConverter : IValueConverter
{
    #region Public methods

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        const int defaultValue = 240;
        const int marginValue = 10;
        const int minimum = 230;

        // Example: 500 gives 490, 200 gives 230 and 8 gives 240; the result is a double for double
        // input and an int otherwise.
        if (value is double v)
        {
            var rawValue = v - marginValue;
            if (rawValue > 0)
            {
                return Math.Max(rawValue, minimum);
            }
        }

        return defaultValue;
    }

    public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    #endregion
}
