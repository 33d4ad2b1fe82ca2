/*
 * One-way WPF converter that displays a RangeOperatorType as its symbol through GetName. Any other
 * value, including null, becomes an empty string, and ConvertBack throws NotImplementedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ZalbeVik.Model.Maps;

namespace ZalbeVik.Views.Converters
{
    public class RangeOperatorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is RangeOperatorType rangeOperator)
            {
                return rangeOperator.GetName();
            }
            return "";
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
