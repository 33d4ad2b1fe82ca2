/*
 * Drives the Formulas group's absolute/relative dialog through its view model on a selection that
 * holds a formula and a text constant. It checks that every reference in the formula takes the
 * chosen type while quoted strings and constants stay as they are.
 */
using Xunit;
using ZalbeVik.ViewModels;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>The Formulas group's absolute/relative change (its dialog's view model) on the selected cells' formulas.</summary>
    public class FormulaJobsTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        private string Convert(XL.XlReferenceType type)
        {
            // Rewritten on every call, so each reference type starts from the same mix of
            // relative, mixed, sheet-qualified and quoted text.
            _excel["A1"].Formula = "=SUM(B1:$C2)+Data!D$3&\"E5\"";
            var dialog = new ChangeAbsoluteRelativeViewModel { ReferenceType = type };
            // Initialize runs after ReferenceType is set and before OK is executed.
            dialog.Initialize();
            dialog.OkCommand.Execute(null);
            return _excel.Formula("A1");
        }

        [Fact]
        public void TheSelectedFormulasGetTheChosenKindOfReferenceAndConstantsStay()
        {
            _excel["A2"].Value2 = "B1";
            _excel.Select("A1:A2");

            Assert.Equal("=SUM($B$1:$C$2)+Data!$D$3&\"E5\"", Convert(XL.XlReferenceType.xlAbsolute));
            Assert.Equal("=SUM(B$1:C$2)+Data!D$3&\"E5\"", Convert(XL.XlReferenceType.xlAbsRowRelColumn));
            Assert.Equal("=SUM($B1:$C2)+Data!$D3&\"E5\"", Convert(XL.XlReferenceType.xlRelRowAbsColumn));
            Assert.Equal("=SUM(B1:C2)+Data!D3&\"E5\"", Convert(XL.XlReferenceType.xlRelative));
            // A2 holds text that looks like a reference and must not change.
            Assert.Equal("B1", _excel.Value("A2"));
        }
    }
}
