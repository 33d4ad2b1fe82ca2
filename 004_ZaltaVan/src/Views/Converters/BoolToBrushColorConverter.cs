/*
 * Maps a bool to a colour string. False gives Gb.V(254), and true gives the converter parameter
 * when it is a string, else Gb.V(226), the same value BaseWindowContextual uses for its border.
 * Any non-bool value throws ArgumentException.
 */
using System;
using System.Windows.Data;
using A;

namespace ZaltaVan.Views.Converters;

public class BoolToBrushColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is not bool val) throw new ArgumentException(Gb.V(232), Gb.V(260));
        if (!val) return Gb.V(254);
        var returnValue = Gb.V(226);
        if (parameter is string s) returnValue = s;

        return returnValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
