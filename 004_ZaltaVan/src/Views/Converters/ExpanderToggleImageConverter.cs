/*
 * Picks the image for an expander's bool expanded state: true loads Gp.kpngMinionsup and false
 * loads Gp.kpngMinionsdown through ResourcesManager.GetImageSource. The binding converts one way
 * only.
 */
using PuCommon.Utils.Storage;
using System;
using System.Windows.Data;
using A;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;

namespace ZaltaVan.Views.Converters;

public class ExpanderToggleImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is not bool isExpanded) return new ArgumentException(Gb.V(72), Gb.V(260));
        return ResourcesManager.GetImageSource(isExpanded ? Gp.kpngMinionsup : Gp.kpngMinionsdown);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
