/*
 * Pairs the name insertAfterMso with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class InsertAfterMsoProperty : PropertyBase
    {
        public InsertAfterMsoProperty(string value) => Value = value;

        public override string Name => "insertAfterMso";
    }
}
