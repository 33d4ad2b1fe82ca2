/*
 * Declares one operation, showing the given contextual window instance.
 */
using ZaltaVan.Views.Contextual;

namespace ZaltaVan.Model.ContextualWindows {
    public interface IContextualWindowManager
    {
        void ShowContextualWindow(BaseWindowContextual contextualWindow);
    }
}
