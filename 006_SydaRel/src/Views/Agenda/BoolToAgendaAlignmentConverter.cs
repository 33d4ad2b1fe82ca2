/*
 * Binds check controls to one agenda alignment: each control passes an alignment as the converter
 * parameter and is checked when the bound value equals it. Writing back returns that alignment
 * when checked, or the other of Top and Center when unchecked, so only those two alignments work
 * as parameters.
 */
using System;
using System.Globalization;
using PuCommon.Model.Contracts;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SydaRel.Model.Agenda;


namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Convert an agenda alignment to a Boolean check state and back
    /// </summary>
    internal class BoolToAgendaAlignmentConverter : IValueConverter
    {
        // value to convert to the other type
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Both value and parameter must be non-null AgendaAlignment values; anything else
            // throws instead of falling back to a default.
            PuContract.RequiresNotNull(PuContract.CheckParam(value, "value"));
            PuContract.RequiresNotNull(PuContract.CheckParam(parameter, "parameter"));

            if (!((value is AgendaAlignment valueAlignment) && (parameter is AgendaAlignment parameterAlignment)))
            {
                throw new ArgumentException("Wrong use of BoolToAgendaAlignmentConverter: invalid arguments");
            }

            return valueAlignment == parameterAlignment;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(value, "value"));
            PuContract.RequiresNotNull(PuContract.CheckParam(parameter, "parameter"));

            if (!((value is bool valueBool) && (parameter is AgendaAlignment parameterAlignment)))
            {
                throw new ArgumentException("Wrong use of BoolToAgendaAlignmentConverter: invalid arguments");
            }

            // Unchecking selects the opposite alignment, e.g. parameter Center with false yields
            // Top; any other parameter alignment throws ArgumentOutOfRangeException.
            switch (parameterAlignment)
            {
                case AgendaAlignment.Top:
                    return valueBool ? AgendaAlignment.Top : AgendaAlignment.Center;

                case AgendaAlignment.Center:
                    return valueBool ? AgendaAlignment.Center : AgendaAlignment.Top;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
