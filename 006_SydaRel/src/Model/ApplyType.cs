/*
 * Fixed integer values 0 to 18 name the scopes an operation can apply to: the selection, all
 * shapes, slide titles, or shapes sharing one attribute such as fill, size, font or line style.
 */
namespace SydaRel.Model
{
    public enum ApplyType
    {
        Selection = 0,
        AllShapes = 1,
        SlideTitles = 2,
        SameName = 3,
        SameFillColor = 4,
        SameType = 5,
        SameHeight = 6,
        SameWidth = 7,
        SameSize = 8,
        SameFontColor = 9,
        SameFontName = 10,
        SameFontSize = 11,
        SameText = 12,
        SameLineColor = 13,
        SameLineWeight = 14,
        SameLineDashStyle = 15,
        SameLineArrowBeginStyle = 16,
        SameLineArrowEndStyle = 17,
        SameLineArrowBeginAndEndStyle = 18,
    }
}
