/*
 * Maps the shared dynamic diagram check to Visible or Collapsed, with an optional inverted mode.
 */
using System;
using System.Globalization;
using System.Windows;

namespace SydaRel.Views.Converters
{
    internal class DynamicDiagramToVisibilityConverter : DynamicDiagramConverterBase
    {
        #region Properties and indexers

        /// <summary>
        /// The exact parameter string that swaps the two outcomes; any other parameter keeps the
        /// normal mapping.
        /// </summary>
        public const string INVERTED = "INVERTED";

        #endregion

        #region Methods

        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = Visibility.Visible;
            var collapsed = Visibility.Collapsed;
            // With INVERTED, a met condition collapses the element and a failed one shows it.
            if (parameter is string s && s == INVERTED)
            {
                visible = Visibility.Collapsed;
                collapsed = Visibility.Visible;
            }

            return GetResult(values) ? visible : collapsed;
        }

        #endregion
    }
}
