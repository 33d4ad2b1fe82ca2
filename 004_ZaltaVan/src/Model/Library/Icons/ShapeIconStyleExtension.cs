/*
 * Maps ShapeIconStyle values to the style strings stored on shapes and back again. It also sorts
 * styles by whether they add a surrounding shape and whether they invert the icon's colour.
 * GetValue and GetStyle are the two directions used when tagging and reading shapes, and
 * IsInvertingColorStyle decides how RemoveStyle recovers an icon's colour. GetValue falls back to
 * Style1Value for unknown or undefined styles, while the two predicates throw for numbers outside
 * the enum.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.Library.Icons
{
    public static partial class ShapeIconStyleExtension
    {
        /// <summary>
        /// UnknownStyle and undefined values both map to Style1Value, so unlike the two predicates
        /// below this never throws.
        /// </summary>
        public static string GetValue(this ShapeIconStyle shapeIconStyle)
        {
            switch (shapeIconStyle)
            {
                case ShapeIconStyle.Style1:
                    return Style1Value;
                case ShapeIconStyle.Style2:
                    return Style2Value;
                case ShapeIconStyle.Style3:
                    return Style3Value;
                case ShapeIconStyle.Style4:
                    return Style4Value;
                case ShapeIconStyle.Style5:
                    return Style5Value;
                case ShapeIconStyle.Style6:
                    return Style6Value;
                case ShapeIconStyle.Style7:
                    return Style7Value;
                case ShapeIconStyle.UnknownStyle:
                    return Style1Value;
                default:
                    return Style1Value;
            }
        }

        /// <summary>
        /// True for Styles 2 to 7, each of which CreateStyle wraps in an oval or rounded rectangle;
        /// Style1 and UnknownStyle leave the icon bare. A number outside the enum throws
        /// InvalidEnumArgumentException.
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
        /// True for Styles 2, 4 and 6, whose backdrop takes the icon's colour while the icon itself
        /// is turned white. RemoveStyle uses this to know it must recover that colour. Values
        /// outside the enum throw.
        /// </summary>
        public static bool IsInvertingColorStyle(this ShapeIconStyle shapeIconStyle)
        {
            switch (shapeIconStyle)
            {
                case ShapeIconStyle.UnknownStyle:
                case ShapeIconStyle.Style1:
                case ShapeIconStyle.Style3:
                case ShapeIconStyle.Style5:
                case ShapeIconStyle.Style7:
                    return false;
                case ShapeIconStyle.Style2:
                case ShapeIconStyle.Style4:
                case ShapeIconStyle.Style6:
                    return true;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Parses a stored tag back into a style. A null value, any length other than 29, or a last
        /// character outside 1 to 7 gives UnknownStyle. Otherwise the character at index 28 only
        /// picks one candidate, and the whole string must still equal that style's constant; if
        /// not, the break falls through to UnknownStyle.
        /// </summary>
        public static ShapeIconStyle GetStyle(string value)
        {
            if (value != null)
            {
                switch (value.Length)
                {
                    case 29:
                        switch (value[28])
                        {
                            case '1':
                                if (value == Style1Value)
                                {
                                    return ShapeIconStyle.Style1;
                                }
                                break;
                            case '2':
                                if (value == Style2Value)
                                {
                                    return ShapeIconStyle.Style2;
                                }
                                break;
                            case '3':
                                if (value == Style3Value)
                                {
                                    return ShapeIconStyle.Style3;
                                }
                                break;
                            case '4':
                                if (value == Style4Value)
                                {
                                    return ShapeIconStyle.Style4;
                                }
                                break;
                            case '5':
                                if (value == Style5Value)
                                {
                                    return ShapeIconStyle.Style5;
                                }
                                break;
                            case '6':
                                if (value == Style6Value)
                                {
                                    return ShapeIconStyle.Style6;
                                }
                                break;
                            case '7':
                                if (value == Style7Value)
                                {
                                    return ShapeIconStyle.Style7;
                                }
                                break;
                        }

                        break;
                }
            }

            return ShapeIconStyle.UnknownStyle;
        }
    }
}
