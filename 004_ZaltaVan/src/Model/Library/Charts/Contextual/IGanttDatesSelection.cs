/*
 * Gantt date range held as editable strings, plus a show-today flag and a read-only CanShowToday.
 */
namespace ZaltaVan.Model.Library.Charts.Contextual
{
    public interface IGanttDatesSelection
    {
        string DateFromStr { get; set; }
        string DateToStr { get; set; }
        bool IsShowToday { get; set; }
        bool CanShowToday { get; }
    }
}
