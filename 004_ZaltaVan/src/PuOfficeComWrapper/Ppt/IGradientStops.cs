using ZaltaVan.Model;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The stops of a gradient fill; the indexer is 1-based as Office's is.
    /// </summary>
    public interface IGradientStops
    {
        int Count { get; }

        IGradientStop this[int index] { get; }

        void Insert(PuColor color, float position, float transparency = 0f, int index = -1);

        void Delete(int index);

        /// <summary>
        /// Deletes stops from the end until the two a gradient needs at least remain.
        /// </summary>
        void ResetToMinimumGradientStops();

        /// <summary>
        /// Gives these stops the count, colours, positions and transparencies of the source's.
        /// </summary>
        void UpdateGradientStops(IGradientStops source);
    }

    public interface IGradientStop
    {
        PuColor Color { get; set; }

        float Position { get; set; }

        float Transparency { get; set; }

        /// <summary>False when the stop's colour can't be read as RGB (mixed or unreadable).</summary>
        bool CanGetRgb();
    }
}
