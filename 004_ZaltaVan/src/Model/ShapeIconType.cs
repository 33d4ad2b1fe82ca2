namespace ZaltaVan.Model
{
    /// <summary>
    /// The design of a library icon inserted as a shape: flat (one colour) or colourful.
    /// </summary>
    public enum ShapeIconType
    {
        Flat,
        Colorful
    }
}
