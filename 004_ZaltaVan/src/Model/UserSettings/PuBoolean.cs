/*
 * Boolean setting value; `new` hides the base Value, which PuGeneric references still see.
 */
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.UserSettings
{
    public class PuBoolean : PuGeneric
    {
        public PuBoolean(bool value)
        {
            Value = value;
        }

        public new bool Value { get; set; }
    }
}
