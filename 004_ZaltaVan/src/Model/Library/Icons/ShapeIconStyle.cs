/*
 * UnknownStyle is 0, so Style1 through Style7 take the values 1 to 7.
 */
namespace ZaltaVan.Model.Library.Icons
{
    public enum ShapeIconStyle 
    {
        UnknownStyle,

        Style1, 
        Style2, 
        Style3, 
        Style4, 
        Style5, 
        Style6,  
        Style7
    }
}
