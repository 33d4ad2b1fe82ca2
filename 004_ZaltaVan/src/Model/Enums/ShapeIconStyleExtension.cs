/*
 * Converts ShapeIconStyle values to and from their member-name strings and classifies each style
 * as circled and/or colour-inverting. GetValue and GetStyle round-trip Style1 through Style7
 * exactly. The round trip is not symmetric for the rest: UnknownStyle is written as "Style1",
 * while unrecognised strings are read back as UnknownStyle. The two predicates throw
 * InvalidEnumArgumentException for any value outside the listed members.
 */
using System.ComponentModel;

using ZaltaVan.Model.Library.Icons;
namespace ZaltaVan.Model.Enums
{
    public static class ShapeIconStyleExtension
    {
        public static string GetValue(this ShapeIconStyle shapeIconStyle)
        {
            switch (shapeIconStyle)
            {
                case ShapeIconStyle.Style1:
                    return nameof(ShapeIconStyle.Style1);
                case ShapeIconStyle.Style2:
                    return nameof(ShapeIconStyle.Style2);
                case ShapeIconStyle.Style3:
                    return nameof(ShapeIconStyle.Style3);
                case ShapeIconStyle.Style4:
                    return nameof(ShapeIconStyle.Style4);
                case ShapeIconStyle.Style5:
                    return nameof(ShapeIconStyle.Style5);
                case ShapeIconStyle.Style6:
                    return nameof(ShapeIconStyle.Style6);
                case ShapeIconStyle.Style7:
                    return nameof(ShapeIconStyle.Style7);
                default:
                    // UnknownStyle and any unlisted value are written as "Style1", so passing the
                    // result through GetStyle turns UnknownStyle into Style1.
                    return nameof(ShapeIconStyle.Style1);
            }
        }

        /// <summary>
        /// Every style except Style1 is circled, and UnknownStyle is treated like Style1.
        /// </summary>
        public static bool IsCircledStyle(this ShapeIconStyle shapeIconStyle)
        {
            switch (shapeIconStyle)
            {
                case ShapeIconStyle.UnknownStyle:
                case ShapeIconStyle.Style1:
                    return false;
                case ShapeIconStyle.Style2:
                case ShapeIconStyle.Style3:
                case ShapeIconStyle.Style4:
                case ShapeIconStyle.Style5:
                case ShapeIconStyle.Style6:
                case ShapeIconStyle.Style7:
                    return true;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Only the even-numbered styles invert colour. Together with IsCircledStyle this gives,
        /// for example, Style3 circled but not inverted, and Style4 circled and inverted.
        /// </summary>
        public static bool IsInvertingColorStyle(this ShapeIconStyle shapeIconStyle)
        {
            switch (shapeIconStyle)
            {
                case ShapeIconStyle.Style2:
                case ShapeIconStyle.Style4:
                case ShapeIconStyle.Style6:
                    return true;
                case ShapeIconStyle.UnknownStyle:
                case ShapeIconStyle.Style1:
                case ShapeIconStyle.Style3:
                case ShapeIconStyle.Style5:
                case ShapeIconStyle.Style7:
                    return false;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, because a string switch compares ordinally. For
        /// example, "style2" or null yields UnknownStyle.
        /// </summary>
        public static ShapeIconStyle GetStyle(string value)
        {
            switch (value)
            {
                case nameof(ShapeIconStyle.Style1):
                    return ShapeIconStyle.Style1;
                case nameof(ShapeIconStyle.Style2):
                    return ShapeIconStyle.Style2;
                case nameof(ShapeIconStyle.Style3):
                    return ShapeIconStyle.Style3;
                case nameof(ShapeIconStyle.Style4):
                    return ShapeIconStyle.Style4;
                case nameof(ShapeIconStyle.Style5):
                    return ShapeIconStyle.Style5;
                case nameof(ShapeIconStyle.Style6):
                    return ShapeIconStyle.Style6;
                case nameof(ShapeIconStyle.Style7):
                    return ShapeIconStyle.Style7;
                default:
                    return ShapeIconStyle.UnknownStyle;
            }
        }
    }
}
