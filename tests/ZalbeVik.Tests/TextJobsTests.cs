/*
 * Runs the Text group's case and space jobs on cells of an in-memory workbook and reads the values
 * back. The case jobs go through the WorksheetManager singleton on a PuRange that wraps the picked
 * cells. The extra-space removal goes through the character-remove dialog's OK command.
 */
using OfficeStandIn.Excel;
using Xunit;
using ZalbeVik.Model;
using ZalbeVik.ViewModels.Text;

namespace ZalbeVik.Tests
{
    /// <summary>
    /// The Text group's case changes, run by the worksheet manager on the range the user picked
    /// (the in-memory Excel holds the sheet); numbers are left as they are.
    /// </summary>
    public class TextJobsTests
    {
        private readonly WorksheetObject _sheet;

        public TextJobsTests()
        {
            // Each test instance gets a fresh application, workbook "Book1.xlsx" and sheet "Data",
            // so no values carry over between tests.
            _sheet = new ExcelApplication().WorkbookList.AddWorkbook("Book1.xlsx").SheetList.AddSheet("Data");
        }

        private PuRange Range(string address) => new PuRange(_sheet.Range[address]);

        private object Value(string address) => _sheet.Range[address].Value2;

        [Fact]
        public void SentenceCaseRaisesTheFirstLetterOfEachSentenceOnly()
        {
            _sheet.Range["A1"].Value2 = "hello WORLD. how ARE you? fine";
            _sheet.Range["A2"].Value2 = "already";
            _sheet.Range["A4"].Value2 = 42.0;

            // The range takes in the empty A3 and the number in A4, and both must come through
            // untouched.
            WorksheetManager.Instance.SentenceCase(Range("A1:A4"));

            // The letter after ". " and after "? " is raised and every other letter is lowered, so
            // "WORLD" becomes "world".
            Assert.Equal("Hello world. How are you? Fine", Value("A1"));
            Assert.Equal("Already", Value("A2"));
            Assert.Null(Value("A3"));
            Assert.Equal(42.0, Value("A4"));
        }

        [Fact]
        public void ToggleCaseSwapsTheCaseOfEveryLetter()
        {
            _sheet.Range["B2"].Value2 = "Hello World 42";
            _sheet.Range["C2"].Value2 = "x";
            _sheet.Range["D2"].Value2 = 7.0;

            WorksheetManager.Instance.ToggleCase(Range("B2:D2"));

            // Only letters swap case; the digits in "42" and the number in D2 stay as they were.
            Assert.Equal("hELLO wORLD 42", Value("B2"));
            Assert.Equal("X", Value("C2"));
            Assert.Equal(7.0, Value("D2"));
        }

        [Fact]
        public void RemoveExtraSpacesLeavesOneSpaceBetweenWords()
        {
            var excel = new ExcelSession();
            excel["A1"].Value2 = " a   b  c ";
            // IsExtraSpaces chooses the space job, and PuRange is the cell that the OK command
            // works on.
            var dialog = new CharacterRemoveViewModel { IsExtraSpaces = true, PuRange = new PuRange(excel.Sheet.Range["A1"]) };

            dialog.OkCommand.Execute(null);

            // Leading and trailing spaces are removed and each inner run shrinks to one space: " a
            // b  c " becomes "a b c".
            Assert.Equal("a b c", excel.Value("A1"));
        }
    }
}
