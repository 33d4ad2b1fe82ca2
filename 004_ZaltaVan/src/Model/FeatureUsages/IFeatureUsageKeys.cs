/*
 * Read-only feature usage key strings: three for tab explorer actions and one for a keyboard
 * shortcut press.
 */
namespace ZaltaVan.Model.FeatureUsages
{
    public interface IFeatureUsageKeys
    {
        string TabExplorerActivate { get; }
        string TabExplorerOpenFileDirectory { get; }
        string TabExplorerRename { get; }
        string KeyboardShortcutPressed { get; }
    }
}
