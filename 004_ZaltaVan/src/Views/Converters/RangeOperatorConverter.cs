/*
 * Shows a RangeOperatorType value as the text from its GetName method. Anything else, including
 * null, shows as an empty string, and edited text is never converted back.
 */
using System;
using System.Windows.Data;
using ZaltaVan.Model.Library.Maps;

namespace ZaltaVan.Views.Converters;

public class RangeOperatorConverter : IValueConverter
{
    #region IValueConverter Members

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is RangeOperatorType)
        {
            var rangeOperatorType = (RangeOperatorType)value;
            return rangeOperatorType.GetName();
        }

        return "";
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    #endregion
}
