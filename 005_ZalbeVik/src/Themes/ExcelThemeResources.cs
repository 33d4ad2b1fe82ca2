/*
 * Gives the Excel theme a fixed accent color and a WPF resource dictionary loaded from the
 * assembly's ExcelTheme.xaml.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace ZalbeVik.Themes
{
    class ExcelThemeResources
    {
        public static readonly Color ExcelBackgroundColor = (Color)ColorConverter.ConvertFromString("#33C481");

        public static ResourceDictionary GetExcelThemeResourceDictionary()
        {
            // Each call builds a new dictionary, and setting Source loads the XAML from this
            // assembly's component path.
            var resourceDictionary = new ResourceDictionary
            {
                Source = new Uri($"/ZalbeVik;component/Themes/ExcelTheme.xaml", UriKind.RelativeOrAbsolute)
            };

            return resourceDictionary;
        }
    }
}
