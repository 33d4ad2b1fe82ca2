/*
 * Reports whether a chart data label has a non-null NumberFormat, and treats any exception thrown
 * while reading that property as having none.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class DataLabelExtension
    {
        internal static bool HasNumberFormat(this DataLabel dataLabel)
        {
            try
            {
                return dataLabel.NumberFormat != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
