namespace SydaRel.ViewModels.Interfaces
{
    /// <summary>
    /// A range of slides chosen by the user, or the current selection instead of the range when
    /// ToSelection is set (the remove-blanks and remove-effects dialogs).
    /// </summary>
    internal interface IFromSlideToSlideToSelection
    {
        int CurrentSlideMin { get; set; }
        int CurrentSlideMax { get; set; }
        int SlidesCount { get; }
        bool IsFromSlideToSlideConsistent { get; }
        bool ToSelection { get; set; }
    }
}
