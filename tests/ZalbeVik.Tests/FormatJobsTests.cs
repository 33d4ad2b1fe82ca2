/*
 * Runs the Format group's number-format jobs on the selected cells under a temporarily replaced
 * culture, then reads each cell's NumberFormat. The expected strings show how the group separator,
 * Excel's own separator settings and the currency pattern shape each format.
 */
using System.Globalization;
using Xunit;
using ZalbeVik.Model.Actions;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>The Format group's number formats (btnFormatAsMillions, btnFormatCurrencyAsMillions) on the selected cells.</summary>
    public class FormatJobsTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        private string Format(string address) => ((XL.Range)_excel[address]).NumberFormat;

        /// <summary>
        /// Runs job under a copy of the invariant culture in which only the group separator, the
        /// currency pattern and a € symbol differ. The finally block restores the culture even if
        /// job throws.
        /// </summary>
        private static void InCulture(string groupSeparator, int currencyPattern, System.Action job)
        {
            var saved = CultureInfo.CurrentCulture;
            var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberGroupSeparator = groupSeparator;
            // .NET positive patterns: 0 is €n, 1 is n€, 2 is € n, 3 is n €.
            culture.NumberFormat.CurrencyPositivePattern = currencyPattern;
            culture.NumberFormat.CurrencySymbol = "€";
            CultureInfo.CurrentCulture = culture;
            try { job(); } finally { CultureInfo.CurrentCulture = saved; }
        }

        [Fact]
        public void FormatAsMillionsDividesByTwoTrailingGroupSeparators()
        {
            _excel.Select("A1:B2");

            InCulture(",", 0, () => ActionsExcel.FormatAsMillions(false));

            // Each trailing group separator scales by 1000, so two show millions; the suffix
            // follows a no-break space.
            Assert.Equal("#,##0,,\u00A0\"M\"", Format("A1"));
            Assert.Equal("#,##0,,\u00A0\"M\"", Format("B2"));
            // C1 lies outside the selection and keeps General.
            Assert.Equal("General", Format("C1"));
        }

        [Fact]
        public void TheSeparatorIsExcelsOwnWhenSystemSeparatorsAreOffAndANoBreakSpaceIsWrittenAsASpace()
        {
            _excel.Select("A1");
            _excel.Excel.UseSystemSeparators = false;
            // With system separators off, Excel's apostrophe replaces the culture's comma.
            _excel.Excel.ThousandsSeparator = "'";
            InCulture(",", 0, () => ActionsExcel.FormatAsThousands(false));
            Assert.Equal("#'##0'\u00A0\"K\"", Format("A1"));

            _excel.Excel.UseSystemSeparators = true;
            InCulture("\u00A0", 3, () => ActionsExcel.FormatAsMillions(true));
            // The culture's no-break space separator is written as a plain space in every
            // position. Pattern 3 then puts the € after a no-break space.
            Assert.Equal("# ##0  \u00A0\"M\"\u00A0€", Format("A1"));
        }

        [Fact]
        public void CurrencyFormatsPlaceTheSymbolByTheCulturesPattern()
        {
            _excel.Select("A1");

            InCulture(",", 2, () => ActionsExcel.FormatAsNumbers(true));
            // Pattern 2 puts the symbol first, followed by a no-break space.
            Assert.Equal("€\u00A0#,##0", Format("A1"));

            InCulture(",", 1, () => ActionsExcel.FormatAsBillions(true));
            // Three trailing separators give billions. Pattern 1 appends the € with no space.
            Assert.Equal("#,##0,,,\u00A0\"Bn\"€", Format("A1"));
        }
    }
}
