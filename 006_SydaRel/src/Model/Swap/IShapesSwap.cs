/*
 * Contract whose Swap takes a shape range and a delegate that orders its shapes into a list.
 * FeatureUsageKeys is a string.
 */
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Swap
{
    internal interface IShapesSwap
    {
        string FeatureUsageKeys { get; }

        void Swap(PptShapeRange shapeRangeWrapper, Func<PptShapeRange, IList<PptShape>> orderShape);
    }
}
