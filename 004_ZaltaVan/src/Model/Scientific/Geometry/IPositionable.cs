/*
 * Contract for computing a WPF point from a PuRectangle and an integer index.
 */
using PuCommon.Model;

namespace ZaltaVan.Model.Scientific.Geometry
{
    public interface IPositionable
    {
        System.Windows.Point CalculatePosition(PuRectangle rectangle, int index);
    }
}
