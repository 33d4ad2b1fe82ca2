// Part of the in-memory stand-in for Excel's application (Microsoft.Office.Interop.Excel.Application): the
// members the add-in's start and its task panes read: the user's first cell selection, the build number, the language settings, and a window per workbook (the
// one a task pane is attached to), placed at the screen's top-left corner at 96 pixels an inch.
using System.Collections.Generic;
using XL = Microsoft.Office.Interop.Excel;

namespace OfficeStandIn.Excel
{
    public partial class ExcelApplication
    {
        public override Microsoft.Office.Core.LanguageSettings LanguageSettings { get; } = new OfficeStandIn.Core.LanguageSettingsObject();

        public override event XL.AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        /// <summary>The user selects cells of the active sheet, the workbook's selection (SheetSelectionChange).</summary>
        public void SelectCells()
        {
            if (Selection is XL.Range range) SheetSelectionChange?.Invoke(ActiveSheet, range);
        }

        private readonly Dictionary<XL.Workbook, ExcelWindowObject> _windows = new Dictionary<XL.Workbook, ExcelWindowObject>();

        public override XL.Window ActiveWindow
        {
            get
            {
                if (Active == null)
                {
                    return null;
                }

                if (!_windows.TryGetValue(Active, out var window))
                {
                    window = new ExcelWindowObject(this, Active.Name);
                    _windows.Add(Active, window);
                }

                return window;
            }
        }
    }

    public class ExcelWindowObject : XL.Window
    {
        private readonly ExcelApplication _application;

        public ExcelWindowObject(ExcelApplication application, string caption)
        {
            _application = application;
            Caption = caption;
        }

        public bool Visible { get; set; } = true;

        public string Caption { get; set; }

        public dynamic Selection => _application.Selection;

        public int PointsToScreenPixelsX(int Points) => Points * 96 / 72;

        public int PointsToScreenPixelsY(int Points) => Points * 96 / 72;
    }
}
