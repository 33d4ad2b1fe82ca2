/*
 * Shows a contextual window in a fixed order: its style is added before DialogHelper displays it,
 * and PostInitialize runs only after it is shown.
 */
using ZaltaVan.Views.Contextual;
using ZaltaVan.Views.Common;

namespace ZaltaVan.Model.ContextualWindows
{
    public class ContextualWindowManager : IContextualWindowManager
    {
        public void ShowContextualWindow(BaseWindowContextual contextualWindow)
        {
            contextualWindow.AddStyle();
            DialogHelper.Instance.Show(contextualWindow);
            contextualWindow.PostInitialize();
        }
    }
}
