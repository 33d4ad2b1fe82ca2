/*
 * Formats numbers for display in the current UI culture, ignoring the culture WPF passes, and
 * parses edited text back. Convert(double) reuses the binding path with no parameter, so it always
 * uses the default two-decimal pattern.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ZaltaVan.Views.Converters;

public sealed class DoubleToStringCurrentUICultureConverter : IValueConverter
{
    private const string START_PATTERN = "0.";
    private const string DEFAULT_DECIMAL_NUMBER_PATTERN = "0.##";
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null) return string.Empty;
        double doubleValue;
        try
        {
            doubleValue = System.Convert.ToDouble(value);
        }
        catch (NullReferenceException)
        {
            return string.Empty;
        }
        catch (OverflowException)
        {
            return string.Empty;
        }
        catch (FormatException)
        {
            return string.Empty;
        }

        string doubleFormatPattern;
        // Only a boxed int parameter counts: 3 gives "0.###", so 2.5 shows as 2.5. A string "3"
        // from XAML falls back to "0.##", where 3.14159 shows as 3.14 and 2.0 as 2.
        if (parameter is int i && i >= 0)
            doubleFormatPattern = START_PATTERN + new string('#', i);
        else
            doubleFormatPattern = DEFAULT_DECIMAL_NUMBER_PATTERN;
        return doubleValue.ToString(doubleFormatPattern, CultureInfo.CurrentUICulture);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Invariant parsing is tried only when the current UI culture rejects the text; non-string
        // or unparsable input becomes 0.
        if (value is string stringValue)
            if (double.TryParse(stringValue, NumberStyles.Number, CultureInfo.CurrentUICulture, out var doubleValue) ||
                double.TryParse(stringValue, NumberStyles.Number, CultureInfo.InvariantCulture, out doubleValue))
                return doubleValue;
        return 0d;
    }

    public string Convert(double value)
    {
        return (string)Convert(value, null, null, null);
    }
}
