/*
 * String setting value; `new Value` hides the base member rather than overriding it.
 */
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.UserSettings
{
    public class PuString : PuGeneric
    {
        public PuString(string value)
        {
            Value = value;
        }

        public new string Value { get; set; }
    }
}
