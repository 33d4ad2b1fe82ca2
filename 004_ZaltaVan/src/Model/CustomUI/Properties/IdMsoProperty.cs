/*
 * Pairs the name idMso with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class IdMsoProperty : PropertyBase
    {
        public IdMsoProperty(string value) => Value = value;

        public override string Name => "idMso";
    }
}
