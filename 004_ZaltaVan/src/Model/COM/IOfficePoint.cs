namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// One point of a chart series behind the members all point wrappers share.
    /// </summary>
    public interface IOfficePoint
    {
        double Left { get; }
        double Top { get; }
        double Width { get; }
        double Height { get; }
        IOfficeDataLabel DataLabel { get; }
        void Delete();
    }
}
