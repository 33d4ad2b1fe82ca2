// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Markup.IStyleConnector, which the
// views' generated halves implement (for event setters in styles), so those view types can be loaded.
namespace System.Windows.Markup
{
    public interface IStyleConnector
    {
        void Connect(int connectionId, object target);
    }
}
