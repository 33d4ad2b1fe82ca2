/*
 * Shared logic for multi-value converters that decide whether an image view model meets a dynamic
 * diagram condition. Subclasses choose the output type, and binding back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ZaltaVan.ViewModels.Images;

namespace SydaRel.Views.Converters
{
    internal abstract class DynamicDiagramConverterBase : IMultiValueConverter
    {
        #region Methods

        public abstract object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// values[0] must be a PuImageViewModel and values[1] a condition delegate returning true,
        /// or the result is false. With only two values that suffices. An optional values[2] column
        /// counter must then exceed 1: a count of 1 gives false, 2 gives true.
        /// </summary>
        protected static bool GetResult(object[] values)
        {
            var viewModel = values is not { Length: >= 2 }
                ? null
                : values[0] as PuImageViewModel;
            if (viewModel == null) { return false; }

            var areConditionsMet = values[1] is not Func<PuImageBaseViewModel, bool> condition
                    ? false
                    : condition(viewModel);
            if (!areConditionsMet) { return false; }

            if (values.Length <= 2) { return true; }
            var getColumnsCount = values[2] as Func<PuImageBaseViewModel, int>;

            return getColumnsCount == null || getColumnsCount(viewModel) > 1;
        }

        #endregion
    }
}
