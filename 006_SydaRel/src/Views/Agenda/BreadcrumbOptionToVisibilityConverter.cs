/*
 * Hides an element when the bound breadcrumb option is None and shows it for every other option,
 * using Collapsed so the hidden element takes no layout space. The conversion is one-way and
 * ConvertBack throws.
 */
using System;
using System.Windows;
using System.Windows.Data;
using SydaRel.Model.Agenda.Breadcrumb;
using PuCommon.Model.Contracts;

namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Convert a breadcrumb option to Visibility
    /// </summary>
    internal class BreadcrumbOptionToVisibilityConverter : IValueConverter
    {
        // value to convert to the other type
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value or one that is not a BreadcrumbOption throws; the parameter is not
            // used.
            PuContract.RequiresNotNull(PuContract.CheckParam(value, "value"));

            BreadcrumbOption valueBreadcrumbOption;

            if (value is BreadcrumbOption option)
            {
                valueBreadcrumbOption = option;
            }
            else
            {
                throw new ArgumentException("Wrong use of BoolToBreadcrumbOptionConverter: invalid arguments");
            }

            return valueBreadcrumbOption == BreadcrumbOption.None ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
