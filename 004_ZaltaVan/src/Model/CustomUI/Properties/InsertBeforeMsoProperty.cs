/*
 * Pairs the name insertBeforeMso with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class InsertBeforeMsoProperty : PropertyBase
    {
        public InsertBeforeMsoProperty(string value) => Value = value;

        public override string Name => "insertBeforeMso";
    }
}
