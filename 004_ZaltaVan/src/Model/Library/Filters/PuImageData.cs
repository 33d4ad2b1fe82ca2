namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class containing data of a <see cref="PuLibraryItemResource"/>.
/// </summary>
public class PuImageData
{
    #region constructors

    /// <summary>
    /// Constructor of the class.
    /// </summary>
    /// <param name="left">Left offset from page side.</param>
    /// <param name="top">Top offset from page side.</param>
    /// <param name="width">Image width</param>
    /// <param name="height">Image height</param>
    public PuImageData(float left, float top, float width, float height)
    {
        // Position and size of an image on the page: left and top are offsets from the page edges.
        Left = left;
        Top = top;
        Width = width;
        Height = height;
    }
    #endregion

    #region properties

    /// <summary>
    /// Gets or sets the Left value.
    /// </summary>
    public float Left { get; set; }

    /// <summary>
    /// Gets or sets the Top value.
    /// </summary>
    public float Top { get; set; }

    /// <summary>
    /// Gets or sets the Width value.
    /// </summary>
    public float Width { get; set; }

    /// <summary>
    /// Gets or sets the Height value.
    /// </summary>
    public float Height { get; set; }
    #endregion
}
