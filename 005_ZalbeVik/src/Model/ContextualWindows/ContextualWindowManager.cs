/*
 * Shows an Excel contextual window in four steps: add its style, switch the thread to per-monitor
 * DPI awareness, display it through DialogHelper, then call its PostInitialize.
 */
using ZalbeVik.Views.Contextual;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Views;
using ZaltaVan.Views.Common;

namespace ZalbeVik.Model.ContextualWindows
{
    /// <summary>
    /// Class that represents a contextual window manager for Excel.
    /// </summary>
    internal class ContextualWindowManager : IContextualWindowManager
    {
        #region Methods

        public void ShowContextualWindow(BaseWindowContextualExcel contextualWindow)
        {
            contextualWindow.AddStyle();
            // The awareness is set before the Show call, and PostInitialize runs only after Show,
            // so both steps see the window already styled.
            DpiHelper.SetThreadDpiAwareness(DpiAwarenessContext.DpiAwarenessContextPerMonitorAware);
            DialogHelper.Instance.Show(contextualWindow);
            contextualWindow.PostInitialize();
        }
        #endregion
    }
}
