/*
 * Exposes the serialized keyboard shortcut settings as a settable property.
 */
namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedKeyboardShortcutsSettings
    {
        SerializedKeyboardShortcutsSettings KeyboardShortcutsSettings { get; set; }
    }
}
