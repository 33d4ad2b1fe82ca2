using System;
using Xunit;
using ZalbeVik.ViewModels.Contextual;

namespace ZalbeVik.Tests
{
    /// <summary>
    /// The cell calendar (the cell context menu's calendar button): its view model, made and given the selected
    /// range as its window makes it, shows the cell's date, and the date the user picks, as the date picker's
    /// text gives it (the short date), is written into the cell.
    /// </summary>
    public class CellCalendarTests
    {
        [Fact]
        public void PickedDateIsWrittenIntoTheSelectedCell()
        {
            var excel = new ExcelSession();
            excel["B2"].Value2 = new DateTime(2026, 1, 15);
            var calendar = new CellCalendarContextualExcelViewModel();
            calendar.Initialize(excel["B2"]);
            Assert.Equal(new DateTime(2026, 1, 15).ToShortDateString(), calendar.DateCell);

            calendar.DateCell = new DateTime(2026, 12, 24).ToShortDateString();

            Assert.Equal(new DateTime(2026, 12, 24).ToShortDateString(), excel.Formula("B2"));
        }
    }
}
