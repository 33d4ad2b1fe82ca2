/*
 * Describes one picture found on a slide. The comparer treats two such records as equal when their
 * ImageMd5 values match.
 */
using System.Collections.Generic;

namespace SydaRel.Model.Analyzer;

internal record ShapeImageInformation(int SlideIndex, int ShapeId, string ImageMd5, long ImageSize);

internal class ShapeImageInformationEqualityComparer: IEqualityComparer<ShapeImageInformation>
{
    public bool Equals(ShapeImageInformation x, ShapeImageInformation y)
    {
        if (ReferenceEquals(x, y)) return true;
        if (ReferenceEquals(x, null)) return false;
        if (ReferenceEquals(y, null)) return false;
        if (x.GetType() != y.GetType()) return false;
        // Slide, shape id and size are ignored, so the same picture on two slides compares equal.
        // A null hash gets hash code 0.
        return x.ImageMd5 == y.ImageMd5;
    }

    public int GetHashCode(ShapeImageInformation obj)
    {
        return obj.ImageMd5 == null ? 0 : obj.ImageMd5.GetHashCode();
    }
}
