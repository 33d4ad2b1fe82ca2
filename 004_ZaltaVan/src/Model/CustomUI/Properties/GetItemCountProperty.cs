/*
 * Pairs the name getItemCount with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetItemCountProperty : PropertyBase
    {
        public GetItemCountProperty(string value) => Value = value;

        public override string Name => "getItemCount";
    }
}
