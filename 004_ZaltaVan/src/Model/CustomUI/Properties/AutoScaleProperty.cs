/*
 * Stores the flag as lowercase text, "true" or "false", under the name autoScale.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Properties
{
    public class AutoScaleProperty : PropertyBase
    {
        public AutoScaleProperty(bool value) => Value = value.ToString().ToLower();

        public override string Name => "autoScale";
    }
}
