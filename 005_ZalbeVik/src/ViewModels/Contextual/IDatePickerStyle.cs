namespace ZalbeVik.ViewModels.Contextual
{
    /// <summary>
    /// Marks a contextual window's view model as the data context of a date picker (the cell
    /// calendar). Its callers read no member of it.
    /// </summary>
    internal interface IDatePickerStyle
    {
    }
}
