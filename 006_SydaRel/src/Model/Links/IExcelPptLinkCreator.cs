namespace SydaRel.Model.Links

{
    /// <summary>
    /// Creates a new text link between a spreadsheet and the presentation.
    /// </summary>
    internal interface IExcelPptLinkCreator
    {
        void AddTextLink();
    }
}
