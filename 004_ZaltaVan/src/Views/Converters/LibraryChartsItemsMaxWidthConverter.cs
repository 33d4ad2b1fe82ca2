/*
 * Turns an available width into an item max width. Above 640, two items share the width, so 1000
 * gives 480, while 640 gives 630 and 641 gives 300 because of integer division.
 */
using System;
using System.Windows.Data;

namespace ZaltaVan.Views.Converters;

public class LibraryChartsItemsMaxWidthConverter : IValueConverter
{
    #region Implementation of IValueConverter

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        var totalWidth = System.Convert.ToInt32(value);

        if (totalWidth > 640) return totalWidth / 2 - 20;
        return totalWidth - 10;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    #endregion
}
