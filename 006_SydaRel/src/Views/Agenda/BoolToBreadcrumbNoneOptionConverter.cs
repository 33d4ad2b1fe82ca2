/*
 * Maps a breadcrumb option to one on/off check state, where every option except None counts as on.
 * Writing back keeps only two outcomes, None or AllSections, so a CurrentSection choice is lost
 * once the box is toggled.
 */
using System;
using System.Windows.Data;
using SydaRel.Model.Agenda.Breadcrumb;
using PuCommon.Model.Contracts;

namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Convert a breadcrumb option to whether a breadcrumb is shown, and back
    /// </summary>
    internal class BoolToBreadcrumbNoneOptionConverter : IValueConverter
    {
        // value to convert to the other type
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only value is checked; the parameter is ignored, and a value that is not a
            // BreadcrumbOption throws.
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

            return valueBreadcrumbOption != BreadcrumbOption.None;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(value, "value"));

            bool valueCheckBoxTrue;

            if (value is bool b)
            {
                valueCheckBoxTrue = b;
            }
            else
            {
                throw new ArgumentException("Wrong use of BoolToBreadcrumbOptionConverter: invalid arguments");
            }

            // Turning on never restores an earlier CurrentSection, e.g. CurrentSection, then
            // unchecked, then checked ends at AllSections.
            return valueCheckBoxTrue ? BreadcrumbOption.AllSections : BreadcrumbOption.None;
        }
    }
}
