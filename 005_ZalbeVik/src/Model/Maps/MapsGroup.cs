/*
 * Adds map coloring state to a shape group built from a range name: a gradient flag with its color
 * string, and a ranges flag with its list of range rules.
 */
using System.Collections.Generic;
using ZaltaVan.Model.DynamicShapes;

namespace ZalbeVik.Model.Maps
{
    public class MapsGroup : TaskPaneShapeGroup
    {
        public bool IsGrandientColor { get; set; }
        public string GradientColor { get; set; }

        public bool IsRangesColor { get; set; }
        public List<RangeSettings> RangesSettings { get; set; }


        public MapsGroup(string rangeName) : base(rangeName)
        {
        }
    }
}
