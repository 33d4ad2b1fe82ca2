using System;

namespace ZaltaVan.Model.CustomUI.Properties
{
    /// <summary>
    /// Stores the flag as lowercase text, "true" or "false", under the name startFromScratch.
    /// </summary>
    public class StartFromScratchProperty : PropertyBase
    {
        public StartFromScratchProperty(bool value) => Value = value.ToString().ToLower();

        public override string Name => "startFromScratch";
    }
}
