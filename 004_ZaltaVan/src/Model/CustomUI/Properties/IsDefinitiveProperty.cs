/*
 * Stores the flag as lowercase text, "true" or "false", under the name isDefinitive.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Properties
{
    public class IsDefinitiveProperty : PropertyBase
    {
        public IsDefinitiveProperty(bool value) => Value = value.ToString().ToLower();

        public override string Name => "isDefinitive";
    }
}
