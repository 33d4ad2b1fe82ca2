namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A screen position in pixels, where a notification or contextual window is placed.
    /// </summary>
    public class PuPoint
    {
        public PuPoint(double left, double top)
        {
            Left = left;
            Top = top;
        }

        public double Left { get; set; }

        public double Top { get; set; }
    }
}
