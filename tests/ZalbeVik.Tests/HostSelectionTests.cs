using Newtonsoft.Json.Linq;
using OfficeHostTests;
using Xunit;

namespace ZalbeVik.Tests
{
    /// <summary>
    /// The jobs pressed through Excel's ribbon on the workbook OfficeHost reads (samples/book.json): the active
    /// sheet's selection (B2:C3) and the answer the user gives to the add-in's input box (A2:A3).
    /// </summary>
    public class HostSelectionTests
    {
        [Fact]
        public void FormatAsMillionsAndProperCaseActOnTheActiveSheetsSelectionAndAnswer()
        {
            var sales = JObject.Parse(OfficeHostRun.Output("Excel samples/book.json btnFormatAsMillions btnCaseProper"))["sheets"][0];
            string Format(string address) => (string)sales["numberFormats"][address];

            Assert.EndsWith("\"M\"", Format("B2"));
            Assert.EndsWith("\"M\"", Format("C3"));
            Assert.Null(Format("A2"));
            Assert.Equal("0.0%", Format("D2"));
            Assert.Equal("North", (string)sales["cells"]["A2"]);
        }
    }
}
