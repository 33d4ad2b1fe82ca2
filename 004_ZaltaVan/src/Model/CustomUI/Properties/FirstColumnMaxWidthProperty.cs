/*
 * Stores the pixel width as decimal text under firstColumnMaxWidth, with no range check.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class FirstColumnMaxWidthProperty : PropertyBase
    {
        public FirstColumnMaxWidthProperty(int maxWidthPixel) => Value = maxWidthPixel.ToString();

        public override string Name => "firstColumnMaxWidth";
    }
}
