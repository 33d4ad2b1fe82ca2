/*
 * Lets one check control per breadcrumb option bind to the same option value: Convert reports
 * whether the bound value equals the control's parameter. ConvertBack returns the parameter when
 * checked and a fallback option when unchecked, so unchecking still writes a valid, different
 * option.
 */
using System;
using System.Windows.Data;
using SydaRel.Model.Agenda.Breadcrumb;
using PuCommon.Model.Contracts;

namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Convert a breadcrumb option to a Boolean check state and back
    /// </summary>
    internal class BoolToBreadcrumbOptionConverter : IValueConverter
    {
        // value to convert to the other type
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(value, "value"));
            PuContract.RequiresNotNull(PuContract.CheckParam(parameter, "parameter"));

            // Both arguments must be BreadcrumbOption values; a plain string parameter would fail
            // this test, so the parameter has to be supplied as the enum value.
            if (!(value is BreadcrumbOption valueBreadcrumbOption && parameter is BreadcrumbOption parameterOption))
            {
                throw new ArgumentException("Wrong use of BoolToBreadcrumbOptionConverter: invalid arguments");
            }

            return valueBreadcrumbOption == parameterOption;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(value, "value"));
            PuContract.RequiresNotNull(PuContract.CheckParam(parameter, "parameter"));

            bool valueCheckBoxTrue;
            BreadcrumbOption parameterOption;

            if (value is bool b && parameter is BreadcrumbOption option)
            {
                valueCheckBoxTrue = b;
                parameterOption = option;
            }
            else
            {
                throw new ArgumentException("Wrong use of BoolToBreadcrumbOptionConverter: invalid arguments");
            }

            // Unchecked falls back to a neighbour: None goes to CurrentSection, CurrentSection to
            // AllSections, AllSections to CurrentSection. E.g. unchecking the AllSections control
            // writes CurrentSection. Enum values outside these three throw.
            switch (parameterOption)
            {
                case BreadcrumbOption.None:
                    return valueCheckBoxTrue ? BreadcrumbOption.None : BreadcrumbOption.CurrentSection;
                case BreadcrumbOption.CurrentSection:
                    return valueCheckBoxTrue ? BreadcrumbOption.CurrentSection : BreadcrumbOption.AllSections;
                case BreadcrumbOption.AllSections:
                    return valueCheckBoxTrue ? BreadcrumbOption.AllSections : BreadcrumbOption.CurrentSection;
                default:
                    throw new ArgumentOutOfRangeException("parameter");
            }
        }
    }
}
