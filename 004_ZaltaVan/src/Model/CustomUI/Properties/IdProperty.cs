/*
 * Names the property id; a null or empty string leaves Value unassigned.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class IdProperty : PropertyBase
    {
        public IdProperty(string value)
        {
            if (!string.IsNullOrEmpty(value))
                Value = value;
        }

        public override string Name => "id";
    }
}
