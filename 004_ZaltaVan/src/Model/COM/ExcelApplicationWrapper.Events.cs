using Microsoft.Office.Interop.Excel;

namespace ZaltaVan.Model.COM
{
    internal partial class ExcelApplicationWrapper
    {
        /// <summary>
        /// Wires the wrapper's own handlers to the application, so the cached active workbook
        /// follows a Save As and is released when its workbook closes.
        /// </summary>
        private void SubscribeEvents()
        {
            AppEvents_Event events = _applicationWrapper.ComObject;
            events.WorkbookBeforeSave += ApplicationOnWorkbookBeforeSave;
            events.WorkbookAfterSave += ApplicationOnWorkbookSave;
            events.WorkbookBeforeClose += ApplicationOnWorkbookBeforeClose;
        }

        private void UnsubscribeEvents()
        {
            if (_applicationWrapper == null || _applicationWrapper.IsDisposed)
            {
                return;
            }

            AppEvents_Event events = _applicationWrapper.ComObject;
            events.WorkbookBeforeSave -= ApplicationOnWorkbookBeforeSave;
            events.WorkbookAfterSave -= ApplicationOnWorkbookSave;
            events.WorkbookBeforeClose -= ApplicationOnWorkbookBeforeClose;
        }
    }
}
