namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// One animation effect of a slide's main sequence.
    /// </summary>
    public interface IPptEffect
    {
        /// <summary>
        /// The animated shape; null when the effect animates no shape.
        /// </summary>
        PptShape Shape { get; }

        void Delete();

        /// <summary>
        /// Moves the effect to the given 1-based position of its sequence.
        /// </summary>
        void MoveTo(int toPos);
    }
}
