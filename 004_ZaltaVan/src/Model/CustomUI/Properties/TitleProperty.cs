/*
 * Pairs the name title with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class TitleProperty : PropertyBase
    {
        public TitleProperty(string value) => Value = value;

        public override string Name => "title";
    }
}
