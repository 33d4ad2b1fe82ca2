/*
 * Declares a single query that takes no arguments and yields image information for shapes.
 */
using System.Collections.Generic;

namespace SydaRel.Model.Analyzer
{
    internal interface IPresentationImagesAnalyzer
    {
        IEnumerable<ShapeImageInformation> GetShapeImagesInformation();
    }
}
