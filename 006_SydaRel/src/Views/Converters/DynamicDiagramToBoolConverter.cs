/*
 * Exposes the shared dynamic diagram check directly as a boxed bool.
 */
using System;
using System.Globalization;

namespace SydaRel.Views.Converters
{
    internal class DynamicDiagramToBoolConverter : DynamicDiagramConverterBase
    {
        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return GetResult(values);
        }
    }
}
