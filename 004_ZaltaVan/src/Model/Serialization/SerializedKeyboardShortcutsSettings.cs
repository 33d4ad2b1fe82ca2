/*
 * Locates the keyboard-shortcuts settings on the server together with their modification date.
 * ServerResponse passes this object straight to the server manager.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedKeyboardShortcutsSettings
    {
        public SerializedKeyboardShortcutsSettings() { }

        [JsonProperty(PropertyName = "ServerPath")]
        public string ServerPath { get; set; }

        [JsonProperty(PropertyName = "ModificationDate")]
        public string ModificationDate { get; set; }
    }
}
