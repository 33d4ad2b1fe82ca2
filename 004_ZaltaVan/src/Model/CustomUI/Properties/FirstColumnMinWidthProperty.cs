/*
 * Stores the pixel width as decimal text under firstColumnMinWidth, with no range check.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class FirstColumnMinWidthProperty : PropertyBase
    {
        public FirstColumnMinWidthProperty(int minWidthPixel) => Value = minWidthPixel.ToString();

        public override string Name => "firstColumnMinWidth";
    }
}
