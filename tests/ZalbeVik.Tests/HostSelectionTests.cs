using OfficeStandIn.Excel;
using Xunit;
using ZalbeVik.Model.Actions;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>
    /// The jobs on a workbook as OfficeHost reads it from its description (DocumentJson): the active sheet's
    /// selection and the answers the user gives to the add-in's input boxes, below the licence gate.
    /// </summary>
    public class HostSelectionTests
    {
        private const string Book = @"{ ""sheets"": [ { ""name"": ""Notes"", ""cells"": { ""A2"": ""notes"" } },
            { ""name"": ""Sales"", ""active"": true, ""selection"": ""B2:C3"", ""cells"": { ""A2"": ""north sea"", ""B2"": 100, ""C3"": 95 } } ],
            ""inputBoxAnswers"": [ ""A2"" ] }";

        [Fact]
        public void FormatAsMillionsAndProperCaseActOnTheActiveSheetsSelectionAndAnswer()
        {
            var excel = new ExcelSession((ExcelApplication)OfficeHost.DocumentJson.Load("Excel", Book, "book").Application);
            string Format(string address) => ((XL.Range)excel[address]).NumberFormat;

            ActionsExcel.FormatAsMillions(false);
            ActionsExcel.ProperCase();

            Assert.Equal("Sales", excel.Sheet.Name);
            Assert.EndsWith("\"M\"", Format("B2"));
            Assert.EndsWith("\"M\"", Format("C3"));
            Assert.Equal(new[] { "General", "General" }, new[] { Format("A2"), Format("D2") });
            Assert.Equal("North Sea", excel.Value("A2"));
        }
    }
}
