/*
 * Translates chart settings between the add-in's own enums and the Excel interop enums through
 * static extension methods. ToExcelEnum turns an add-in value into the interop value to set on a
 * chart, and ToPuEnum turns a value read from a chart back. End caps, category types, axis types
 * and axis groups go both ways; error bar direction, include option and type only go toward Excel.
 * Each method is a self-contained switch with no shared state, so the calls can be made in any
 * order. The aliases import single interop enums rather than the whole Excel namespace, so names
 * such as AxisType resolve to the add-in's enums without a prefix.
 */
using System;
using ZaltaVan.Model.Charts.Enums;
using XlAxisGroup = Microsoft.Office.Interop.Excel.XlAxisGroup;
using XlAxisType = Microsoft.Office.Interop.Excel.XlAxisType;
using XlCategoryType = Microsoft.Office.Interop.Excel.XlCategoryType;
using XlEndStyleCap = Microsoft.Office.Interop.Excel.XlEndStyleCap;
using XlErrorBarDirection = Microsoft.Office.Interop.Excel.XlErrorBarDirection;
using XlErrorBarInclude = Microsoft.Office.Interop.Excel.XlErrorBarInclude;
using XlErrorBarType = Microsoft.Office.Interop.Excel.XlErrorBarType;

namespace ZaltaVan.Model.Excel
{
    /// <summary>
    /// Maps the add-in's own chart enums to Excel's interop enums, and back for the types read from
    /// a chart. Every mapping throws ArgumentOutOfRangeException for a value with no case, so
    /// adding a member to either enum needs a matching case here.
    /// </summary>
    public static class OfficeToExcelChartEnumConvertersExtension
    {
        /// <summary>
        /// Maps by case rather than by numeric value, so the two enums need not share underlying
        /// numbers. For example, X gives xlChartX whatever integer either member holds.
        /// </summary>
        public static XlErrorBarDirection ToExcelEnum(this ErrorBarDirection direction)
        {
            // Assigned on every path that reaches the return, because the default branch throws,
            // so the compiler accepts the unassigned declaration.
            XlErrorBarDirection errorBarDirection;
            switch (direction)
            {
                case ErrorBarDirection.X:
                    errorBarDirection = XlErrorBarDirection.xlChartX;
                    break;
                case ErrorBarDirection.Y:
                    errorBarDirection = XlErrorBarDirection.xlChartY;
                    break;
                default:
                    // nameof puts "direction" in the exception's ParamName, which tells a caller
                    // which argument had no case.
                    throw new ArgumentOutOfRangeException(nameof(direction));
            }

            return errorBarDirection;
        }

        /// <summary>
        /// Each include option maps one to one by name to its Excel counterpart.
        /// </summary>
        public static XlErrorBarInclude ToExcelEnum(this ErrorBarInclude include)
        {
            XlErrorBarInclude errorBarInclude;
            // An integer cast to ErrorBarInclude that matches none of the four named members falls
            // to the default branch rather than passing through unchanged.
            switch (include)
            {
                case ErrorBarInclude.ErrorBarIncludeBoth:
                    errorBarInclude = XlErrorBarInclude.xlErrorBarIncludeBoth;
                    break;
                case ErrorBarInclude.ErrorBarIncludeMinusValues:
                    errorBarInclude = XlErrorBarInclude.xlErrorBarIncludeMinusValues;
                    break;
                case ErrorBarInclude.ErrorBarIncludeNone:
                    errorBarInclude = XlErrorBarInclude.xlErrorBarIncludeNone;
                    break;
                case ErrorBarInclude.ErrorBarIncludePlusValues:
                    errorBarInclude = XlErrorBarInclude.xlErrorBarIncludePlusValues;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(include));
            }

            return errorBarInclude;
        }

        /// <summary>
        /// This class has no ToPuEnum for XlErrorBarType, so an error bar type read from a chart
        /// cannot be turned back into an ErrorBarType here.
        /// </summary>
        public static XlErrorBarType ToExcelEnum(this ErrorBarType type)
        {
            XlErrorBarType errorBarType;
            switch (type)
            {
                case ErrorBarType.ErrorBarTypeCustom:
                    errorBarType = XlErrorBarType.xlErrorBarTypeCustom;
                    break;
                case ErrorBarType.ErrorBarTypeFixedValue:
                    errorBarType = XlErrorBarType.xlErrorBarTypeFixedValue;
                    break;
                case ErrorBarType.ErrorBarTypePercent:
                    errorBarType = XlErrorBarType.xlErrorBarTypePercent;
                    break;
                case ErrorBarType.ErrorBarTypeStDev:
                    errorBarType = XlErrorBarType.xlErrorBarTypeStDev;
                    break;
                case ErrorBarType.ErrorBarTypeStError:
                    errorBarType = XlErrorBarType.xlErrorBarTypeStError;
                    break;
                default:
                    // Adding a sixth error bar type to the add-in's enum without a case here makes
                    // every call with it throw at run time; nothing fails at compile time.
                    throw new ArgumentOutOfRangeException(nameof(type));
            }

            return errorBarType;
        }

        /// <summary>
        /// Paired with the ToPuEnum below, so Cap goes to xlCap and back to Cap, and NoCap round
        /// trips the same way.
        /// </summary>
        public static XlEndStyleCap ToExcelEnum(this EndStyleCap endStyleCap)
        {
            XlEndStyleCap xlEndStyleCap;
            switch (endStyleCap)
            {
                case EndStyleCap.Cap:
                    xlEndStyleCap = XlEndStyleCap.xlCap;
                    break;
                case EndStyleCap.NoCap:
                    xlEndStyleCap = XlEndStyleCap.xlNoCap;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(endStyleCap));
            }

            return xlEndStyleCap;
        }

        public static EndStyleCap ToPuEnum(this XlEndStyleCap endStyleCap)
        {
            // Named with a suffix because the parameter already uses endStyleCap.
            EndStyleCap endStyleCap1;
            switch (endStyleCap)
            {
                case XlEndStyleCap.xlCap:
                    endStyleCap1 = EndStyleCap.Cap;
                    break;
                case XlEndStyleCap.xlNoCap:
                    endStyleCap1 = EndStyleCap.NoCap;
                    break;
                default:
                    // A cap style that Excel reports and that is not one of its two named values
                    // throws here instead of being read as NoCap.
                    throw new ArgumentOutOfRangeException(nameof(endStyleCap));
            }

            return endStyleCap1;
        }

        /// <summary>
        /// Automatic, category and time scale map by name to the Excel category types.
        /// </summary>
        public static XlCategoryType ToExcelEnum(this CategoryType categoryType)
        {
            // The three cases keep the same order as the reverse mapping further down, which makes
            // it easy to check that each value round trips.
            XlCategoryType xlCategoryType;
            switch (categoryType)
            {
                case CategoryType.AutomaticScale:
                    xlCategoryType = XlCategoryType.xlAutomaticScale;
                    break;
                case CategoryType.CategoryScale:
                    xlCategoryType = XlCategoryType.xlCategoryScale;
                    break;
                case CategoryType.TimeScale:
                    xlCategoryType = XlCategoryType.xlTimeScale;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(categoryType));
            }

            return xlCategoryType;
        }

        /// <summary>
        /// Inverse of the category type mapping above, so a round trip returns the same value;
        /// unknown Excel values throw.
        /// </summary>
        public static CategoryType ToPuEnum(this XlCategoryType categoryType)
        {
            CategoryType categoryType1;
            switch (categoryType)
            {
                case XlCategoryType.xlAutomaticScale:
                    categoryType1 = CategoryType.AutomaticScale;
                    break;
                case XlCategoryType.xlCategoryScale:
                    categoryType1 = CategoryType.CategoryScale;
                    break;
                case XlCategoryType.xlTimeScale:
                    categoryType1 = CategoryType.TimeScale;
                    break;
                default:
                    // An Excel category type outside these three throws, so any code that reads a
                    // chart's axis should expect this exception.
                    throw new ArgumentOutOfRangeException(nameof(categoryType));
            }

            return categoryType1;
        }

        /// <summary>
        /// Only the category, series and value axes are mapped.
        /// </summary>
        public static XlAxisType ToExcelEnum(this AxisType axisType)
        {
            XlAxisType xlAxisType;
            switch (axisType)
            {
                case AxisType.Category:
                    xlAxisType = XlAxisType.xlCategory;
                    break;
                case AxisType.SeriesAxis:
                    xlAxisType = XlAxisType.xlSeriesAxis;
                    break;
                case AxisType.Value:
                    xlAxisType = XlAxisType.xlValue;
                    break;
                default:
                    // Any other axis type, even one defined in the add-in's enum, throws before
                    // Excel is asked for it.
                    throw new ArgumentOutOfRangeException(nameof(axisType));
            }

            return xlAxisType;
        }

        /// <summary>
        /// The fully qualified name keeps this parameter type apart from the Excel AxisGroup.
        /// Primary and Secondary are the only accepted values.
        /// </summary>
        public static XlAxisGroup ToExcelEnum(this ZaltaVan.Model.Charts.Enums.AxisGroup axisGroup)
        {
            XlAxisGroup xlAxisGroup;
            switch (axisGroup)
            {
                // The case labels repeat the full name for the same reason the parameter type
                // does.
                case ZaltaVan.Model.Charts.Enums.AxisGroup.Primary:
                    xlAxisGroup = XlAxisGroup.xlPrimary;
                    break;
                case ZaltaVan.Model.Charts.Enums.AxisGroup.Secondary:
                    xlAxisGroup = XlAxisGroup.xlSecondary;
                    break;
                default:
                    // Values other than Primary and Secondary throw; none of them is mapped to a
                    // fallback group.
                    throw new ArgumentOutOfRangeException(nameof(axisGroup));
            }

            return xlAxisGroup;
        }

        /// <summary>
        /// Returns straight from each case instead of using a local, which behaves the same as the
        /// style of the methods above. For example, xlValue gives AxisType.Value.
        /// </summary>
        public static AxisType ToPuEnum(this XlAxisType xlAxisType)
        {
            switch (xlAxisType)
            {
                case XlAxisType.xlCategory:
                    return AxisType.Category;
                case XlAxisType.xlSeriesAxis:
                    return AxisType.SeriesAxis;
                case XlAxisType.xlValue:
                    return AxisType.Value;
                default:
                    throw new ArgumentOutOfRangeException(nameof(xlAxisType));
            }
        }

        /// <summary>
        /// Inverse of the axis group mapping above: xlPrimary gives Primary and xlSecondary gives
        /// Secondary, and any other interop value throws.
        /// </summary>
        public static ZaltaVan.Model.Charts.Enums.AxisGroup ToPuEnum(this XlAxisGroup xlAxisGroup)
        {
            switch (xlAxisGroup)
            {
                case XlAxisGroup.xlPrimary:
                    return ZaltaVan.Model.Charts.Enums.AxisGroup.Primary;
                case XlAxisGroup.xlSecondary:
                    return ZaltaVan.Model.Charts.Enums.AxisGroup.Secondary;
                default:
                    throw new ArgumentOutOfRangeException(nameof(xlAxisGroup));
            }
        }
    }
}
