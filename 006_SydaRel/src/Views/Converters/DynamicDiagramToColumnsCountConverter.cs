/*
 * Converts an image view model and a column-count delegate into a column count, optionally reduced
 * by one for the end column.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ZaltaVan.ViewModels.Images;

namespace SydaRel.Views.Converters
{
    internal class DynamicDiagramToColumnsCountConverter : IMultiValueConverter
    {
        #region Properties and indexers

        /// <summary>
        /// Values for the converter parameter. The end-column reduction only matches a boxed int 1,
        /// so a string "1" leaves the count unchanged.
        /// </summary>
        public const int COLUMNS_COUNT = 0;
        public const int END_COLUMN = 1;

        #endregion

        #region Methods

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var viewModel = values is not { Length: 2 } ? null : values[0] as PuImageViewModel;
            var getCount = values is not { Length: 2 } ? null : values[1] as Func<PuImageBaseViewModel, int>;
            // Returns 1 unless there are exactly two values of the expected types.
            if (viewModel == null || getCount is null) { return 1; }

            // Example: a count of 3 with parameter 1 gives 2. A count of 1 stays 1, because the
            // reduction only applies above 1.
            var count = getCount(viewModel);

            // Endcolumn case
            if (parameter is int and 1 && count > 1) { count -= 1; }

            return count;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
