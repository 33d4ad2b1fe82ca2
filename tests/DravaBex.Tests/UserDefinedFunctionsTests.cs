/*
 * Runs the worksheet functions against an in-memory Excel. The constructor builds one workbook
 * whose sheets Data, Notes, Extent and Empty, names and slicer caches supply every test's inputs.
 * It then sets ExcelDnaUtil.Application, and Dispose clears it. Ref turns an address into the
 * zero-based ExcelReference that Excel would pass. Each test calls a static UserDefinedFunctions
 * method and compares its number or text with the expected one, where refused input gives the text
 * "#N/A".
 */
using System;
using DravaBex;
using ExcelDna.Integration;
using OfficeStandIn.Excel;
using Xunit;

namespace DravaBex.Tests
{
    /// <summary>
    /// The worksheet functions as Excel calls them: ExcelDnaUtil.Application is the in-memory Excel
    /// holding the workbook below, and reference arguments are ExcelReferences on its sheets.
    /// </summary>
    public class UserDefinedFunctionsTests : IDisposable
    {
        /// <summary>
        /// The functions give this text, not an Excel error value, when they refuse their input, so
        /// tests compare against it as a string.
        /// </summary>
        private const string NA = "#N/A";
        private readonly WorkbookObject _book;

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh workbook; the global
        /// application is set only once the workbook is complete.
        /// </summary>
        public UserDefinedFunctionsTests()
        {
            var excel = new ExcelApplication();
            _book = excel.WorkbookList.AddWorkbook("Book1.xlsx");
            var data = _book.SheetList.AddSheet("Data");
            Set(data, "A1", "apple", "B1", 10.0, "C1", 1.0, "A2", "pear", "B2", 20.0, "C2", 3.0, "A3", "apple", "B3", 30.0, "C3", "x",
                "A4", 1.0, "A5", "1", "D1", "=SUM(B1:B3)", "E1", "a  b", "E2", "c", "F1", 100.0, "F2", 120.0, "G1", 3.0, "G2", 4.0,
                "B7", "apple", "C7", "pear", "D7", "apple", "B8", 5.0, "C8", 6.0, "D8", 7.0,
                "H1", "plum", "I1", 3.2, "H2", "plum", "I2", 3.9, "H4", "plum", "I4", "plum", "H5", 3.2, "I5", 3.9);
            // Colour index 6 on two numbers and one text cell lets SumColor and CountColor differ.
            foreach (var cell in new[] { "B1", "B3", "C3" }) data.Range[cell].Interior.ColorIndex = 6;
            data.Range["A10:B10"].MergeCells = true;
            // Hiding row 2 and column C leaves 4 of the 9 cells of A1:C3 visible: A1, B1, A3 and
            // B3.
            data.Range["A2"].EntireRow.Hidden = true;
            data.Range["C1"].EntireColumn.Hidden = true;
            data.ShapeList.AddNamed("Rectangle 1");
            // MyRange lies on Data and OtherRange on Notes, so RangeExists for Data finds the
            // first but not the second.
            _book.NameMap["MyRange"] = "=Data!$A$1:$B$3";
            _book.NameMap["OtherRange"] = "=Notes!$A$1";
            // Notes B1 is 2, so the B1 cells of all sheets add to Data's 10 plus 2, giving 12.
            Set(_book.SheetList.AddSheet("Notes"), "A1", 5.0, "B1", 2.0);
            // C10 gives Extent its last row and H2 its last column, while H10 itself stays empty.
            Set(_book.SheetList.AddSheet("Extent"), "C10", 5.0, "H2", "x");
            _book.SheetList.AddSheet("Empty");
            // The slicers cover three cases: some items selected, all items selected, and none
            // selected.
            _book.SlicerCacheList.Add(Slicer("Slicer_Fruit", ("Apple", true), ("Pear", true), ("Plum", false)));
            _book.SlicerCacheList.Add(Slicer("Slicer_All", ("Apple", true), ("Pear", true)));
            _book.SlicerCacheList.Add(Slicer("Slicer_None", ("Apple", false)));
            ExcelDnaUtil.Application = excel;
        }

        /// <summary>
        /// ExcelDnaUtil.Application is static, so it is reset to keep this workbook out of other
        /// test classes.
        /// </summary>
        public void Dispose() => ExcelDnaUtil.Application = null;

        private static void Set(WorksheetObject sheet, params object[] cellsAndValues)
        {
            // Arguments come as address and value pairs, so an odd count would index past the end.
            for (var i = 0; i < cellsAndValues.Length; i += 2) sheet.Range[(string)cellsAndValues[i]].Value = cellsAndValues[i + 1];
        }

        private static SlicerCacheObject Slicer(string name, params (string Name, bool Selected)[] items)
        {
            var slicer = new SlicerCacheObject(name);
            foreach (var item in items) slicer.Items.Add(new SlicerItemObject(item.Name, item.Selected));
            return slicer;
        }

        /// <summary>The reference Excel passes for "Sheet!A1:B2".</summary>
        private ExcelReference Ref(string sheet, string address)
        {
            var range = (RangeObject)((WorksheetObject)_book.SheetList[sheet]).Range[address];
            // RangeObject rows and columns start at 1 and ExcelReference's at 0: "B1:B2" gives
            // rows 0 to 1 and column 1 to 1.
            return new ExcelReference(range.FirstRow - 1, range.LastRow - 1, range.FirstColumn - 1, range.LastColumn - 1, sheet);
        }

        private ExcelReference Ref(string address) => Ref("Data", address);

        // Computations on argument values

        [Fact]
        public void Cagr_GivesTheGrowthRateRoundedTo4Decimals()
        {
            // (130 / 100)^(1/3) − 1 = 1.09139 − 1, which rounds to 0.0914.
            Assert.Equal(0.0914, UserDefinedFunctions.CAGR(130, 100, 3));
        }

        [Fact]
        public void Cagr_RefusesAZeroBeginningValueAndNoYears()
        {
            // A zero beginning value would be divided by, and zero years would be an exponent of
            // 1/0.
            Assert.Equal(NA, UserDefinedFunctions.CAGR(130, 0, 3));
            Assert.Equal(NA, UserDefinedFunctions.CAGR(130, 100, 0));
        }

        [Fact]
        public void PercentChange_ReadsTheReferencedCells()
        {
            // (120 − 100) / 100 = 0.2.
            Assert.Equal(0.2, UserDefinedFunctions.Percent_Change(Ref("F1"), Ref("F2")));
        }

        [Fact]
        public void PercentChange_MissingValueGivesNA()
        {
            Assert.Equal(NA, UserDefinedFunctions.Percent_Change(null, 120.0));
        }

        [Fact]
        public void WeightedAverage_WeighsTheValues()
        {
            // (10·1 + 20·3) / (1 + 3) = 70 / 4 = 17.5.
            Assert.Equal(17.5, UserDefinedFunctions.Weighted_Average(Ref("B1:B2"), Ref("C1:C2")));
        }

        [Fact]
        public void WeightedAverage_RangesOfDifferentSizesGiveNA()
        {
            Assert.Equal(NA, UserDefinedFunctions.Weighted_Average(Ref("B1:B2"), Ref("C1:C3")));
        }

        [Fact]
        public void Rms_GivesTheRootMeanSquare()
        {
            // √((3² + 4²) / 2) = √12.5 ≈ 3.5355. The function returns it as text rounded to 3.54,
            // so the expected value is formatted in the current culture.
            Assert.Equal(3.54.ToString(System.Globalization.CultureInfo.CurrentCulture), UserDefinedFunctions.RMS(Ref("G1:G2")));
        }

        [Fact]
        public void Rms_AValueInsteadOfAReferenceGivesNA()
        {
            Assert.Equal(NA, UserDefinedFunctions.RMS(5.0));
        }

        [Fact]
        public void WordN_TakesTheNthWordOfTextOrOfACell()
        {
            // Neither the double space in the text nor the one in E1 "a  b" makes an empty word.
            Assert.Equal("love", UserDefinedFunctions.Word_n("I really love  using it", 3));
            Assert.Equal("b", UserDefinedFunctions.Word_n(Ref("E1"), 2));
        }

        [Fact]
        public void WordN_PositionOutsideTheWordsGivesNA()
        {
            Assert.Equal(NA, UserDefinedFunctions.Word_n("one two", 0));
            Assert.Equal(NA, UserDefinedFunctions.Word_n("one two", 3));
        }

        [Fact]
        public void CountWords_AddsTheWordsOfEachCell()
        {
            // E1 holds two words and E2 one.
            Assert.Equal(3, UserDefinedFunctions.CountWords(Ref("E1:E2")));
        }

        [Fact]
        public void ConcatenateRange_JoinsTheDisplayedTexts()
        {
            // B1's 10.0 joins as "10", its displayed text. An address given as a string instead of
            // a reference gives NA.
            Assert.Equal("apple-10", UserDefinedFunctions.Concatenate_Range(Ref("A1:B1"), "-"));
            Assert.Equal(NA, UserDefinedFunctions.Concatenate_Range("A1:B1", "-"));
        }

        // Lookups and aggregates

        [Fact]
        public void CountUnique_CountsDistinctValuesByTheirText()
        {
            // apple, pear, apple, 1, "1" and an empty cell
            Assert.Equal(3, UserDefinedFunctions.CountUnique(Ref("A1:A6")));
        }

        [Fact]
        public void CountUnique_RefusesMoreThan65536Cells()
        {
            // A1:A70000 spans 70000 cells, above the limit.
            Assert.Equal(NA, UserDefinedFunctions.CountUnique(Ref("A1:A70000")));
        }

        [Fact]
        public void VlookupMaxAndMin_KeepTheLargestAndSmallestMatch()
        {
            // Apple appears in rows 1 and 3 with 10 and 30, and results come back as text. A
            // reference key is read as its cell's value.
            Assert.Equal("30", UserDefinedFunctions.Vlookup_Max("apple", Ref("A1:B3"), 2));
            Assert.Equal("10", UserDefinedFunctions.Vlookup_Min(Ref("A1"), Ref("A1:B3"), 2));
        }

        [Fact]
        public void Vlookup_EmptyKeyCellsAreSkipped()
        {
            // Rows 4 to 6 reach past the keys: A6 is empty and is passed over rather than matched.
            Assert.Equal("30", UserDefinedFunctions.Vlookup_Max("apple", Ref("A1:B6"), 2));
        }

        [Fact]
        public void Vlookup_NoMatchGivesNA()
        {
            Assert.Equal(NA, UserDefinedFunctions.Vlookup_Max("kiwi", Ref("A1:B3"), 2));
        }

        [Fact]
        public void HlookupMaxAndMin_ReadTheKeysAlongTheFirstRow()
        {
            // Keys apple, pear and apple run along row 7 over 5, 6 and 7, so the apple matches
            // give 7 and 5.
            Assert.Equal("7", UserDefinedFunctions.Hlookup_Max("apple", Ref("B7:D8"), 2));
            Assert.Equal("5", UserDefinedFunctions.Hlookup_Min("apple", Ref("B7:D8"), 2));
        }

        [Fact]
        public void LookupMaxAndMin_KeepTheFractionOfTheResults()
        {
            // 3.2 and 3.9 must come back unrounded, formatted in the current culture.
            string max = 3.9.ToString(System.Globalization.CultureInfo.CurrentCulture), min = 3.2.ToString(System.Globalization.CultureInfo.CurrentCulture);
            Assert.Equal(max, UserDefinedFunctions.Vlookup_Max("plum", Ref("H1:I2"), 2));
            Assert.Equal(min, UserDefinedFunctions.Vlookup_Min("plum", Ref("H1:I2"), 2));
            Assert.Equal(max, UserDefinedFunctions.Hlookup_Max("plum", Ref("H4:I5"), 2));
            Assert.Equal(min, UserDefinedFunctions.Hlookup_Min("plum", Ref("H4:I5"), 2));
        }

        // Existence

        [Fact]
        public void SheetExists_MatchesTheExactName()
        {
            Assert.Equal("True", UserDefinedFunctions.SheetExists("Data"));
            // Sheet names match case-sensitively.
            Assert.Equal("False", UserDefinedFunctions.SheetExists("data"));
        }

        [Fact]
        public void RangeExists_FindsNamesAndAddressesOfTheSheet()
        {
            Assert.Equal("True", UserDefinedFunctions.RangeExists("Data", "MyRange"));
            Assert.Equal("True", UserDefinedFunctions.RangeExists("Data", "B2:C3"));
            Assert.Equal("False", UserDefinedFunctions.RangeExists("Data", "OtherRange"));
            // An unknown sheet gives NA rather than "False".
            Assert.Equal(NA, UserDefinedFunctions.RangeExists("Nowhere", "MyRange"));
        }

        [Fact]
        public void ShapeExists_FindsTheShapeOfTheSheet()
        {
            Assert.Equal("True", UserDefinedFunctions.ShapeExists("Data", "Rectangle 1"));
            Assert.Equal("False", UserDefinedFunctions.ShapeExists("Notes", "Rectangle 1"));
            Assert.Equal(NA, UserDefinedFunctions.ShapeExists("Nowhere", "Rectangle 1"));
        }

        // Extent of a sheet

        [Fact]
        public void LastCell_CombinesTheLastRowWithTheLastColumn()
        {
            // The last cell joins row 10 with column H (8), so LastCell reads the empty H10 as "".
            // The used range runs from C2 to H10.
            Assert.Equal("$H$10", UserDefinedFunctions.LastCellAddress("Extent"));
            Assert.Equal("", UserDefinedFunctions.LastCell("Extent"));
            Assert.Equal("10", UserDefinedFunctions.LastRowNumber("Extent"));
            Assert.Equal("8", UserDefinedFunctions.LastColumnNumber("Extent"));
            Assert.Equal("$C$2:$H$10", UserDefinedFunctions.UsedRange(Ref("Extent", "A1")));
        }

        [Fact]
        public void LastCell_EmptyOrMissingSheetGivesNA()
        {
            // A sheet with no values has no last cell.
            Assert.Equal(NA, UserDefinedFunctions.LastCell("Empty"));
            Assert.Equal(NA, UserDefinedFunctions.LastCellAddress("Nowhere"));
            Assert.Equal(NA, UserDefinedFunctions.LastRowNumber("Nowhere"));
        }

        [Fact]
        public void SheetName_NamesTheSheetOfTheReference()
        {
            Assert.Equal("Notes", UserDefinedFunctions.SheetName(Ref("Notes", "B2")));
        }

        // Cell properties

        [Fact]
        public void HasFormulas_TellsFormulasFromValues()
        {
            Assert.True(UserDefinedFunctions.HasFormulas(Ref("D1")));
            Assert.False(UserDefinedFunctions.HasFormulas(Ref("A1")));
            // A string that looks like a formula is not a reference and so has no formula.
            Assert.False(UserDefinedFunctions.HasFormulas("=SUM(B1:B3)"));
        }

        [Fact]
        public void IsMerged_TellsMergedCells()
        {
            // B10 lies inside the merged A10:B10.
            Assert.True(UserDefinedFunctions.IsMerged(Ref("B10")));
            Assert.False(UserDefinedFunctions.IsMerged(Ref("A1")));
        }

        [Fact]
        public void SumColorAndCountColor_TakeTheCellsFilledLikeTheReference()
        {
            // B1 and B3 hold 10 and 30; C3 has the same fill but holds text.
            Assert.Equal(40.0, UserDefinedFunctions.SumColor(Ref("A1:C3"), Ref("B1")));
            // The count includes C3's text, which the sum leaves out.
            Assert.Equal(3, UserDefinedFunctions.CountColor(Ref("A1:C3"), Ref("B1")));
            // A colour number in place of a reference cell is refused even though it equals the
            // fill's index.
            Assert.Equal(NA, UserDefinedFunctions.SumColor(Ref("A1:C3"), 6.0));
        }

        [Fact]
        public void CountVisible_LeavesOutHiddenRowsAndColumns()
        {
            Assert.Equal(4, UserDefinedFunctions.CountVisible(Ref("A1:C3")));
        }

        // Across sheets and slicers

        [Fact]
        public void SumFromAllSheets_AddsTheSameCellOfEverySheet()
        {
            Assert.Equal(12.0, UserDefinedFunctions.SumFromAllSheets(Ref("B1"), true));
            // With false, Data's own 10 is left out, leaving Notes' 2.
            Assert.Equal(2.0, UserDefinedFunctions.SumFromAllSheets(Ref("B1"), false));
        }

        [Fact]
        public void SlicerItems_ListsTheSelectedItems()
        {
            Assert.Equal("Apple / Pear", UserDefinedFunctions.SlicerItems("Slicer_Fruit"));
            Assert.Equal("All Items", UserDefinedFunctions.SlicerItems("Slicer_All"));
            Assert.Equal("No items are selected in the slicer", UserDefinedFunctions.SlicerItems("Slicer_None"));
            Assert.StartsWith("No slicer with the name 'Slicer_Nope' was found", UserDefinedFunctions.SlicerItems("Slicer_Nope"));
        }

        [Fact]
        public void WithoutExcel_TheFunctionsGiveNA()
        {
            // Clearing the application here shows how each function behaves without Excel:
            // SheetExists gives "False" where the others give NA.
            ExcelDnaUtil.Application = null;
            Assert.Equal(NA, UserDefinedFunctions.CAGR(130, 100, 3));
            Assert.Equal(NA, UserDefinedFunctions.LastRowNumber("Data"));
            Assert.Equal("False", UserDefinedFunctions.SheetExists("Data"));
        }
    }
}
