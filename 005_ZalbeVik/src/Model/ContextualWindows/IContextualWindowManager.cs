/*
 * Declares one method that shows a given Excel contextual window.
 */
using ZalbeVik.Views.Contextual;

namespace ZalbeVik.Model.ContextualWindows
{
    internal interface IContextualWindowManager
    {
        void ShowContextualWindow(BaseWindowContextualExcel contextualWindow);
    }
}
