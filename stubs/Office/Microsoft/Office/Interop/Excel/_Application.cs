// Stand-in for Excel's type library Microsoft.Office.Interop.Excel._Application (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        // Members the add-ins' application wrapper reads.
        Chart ActiveChart { get; }
        Window ActiveWindow { get; }
        AddIns AddIns { get; }
        int Build { get; }
        void Calculate();
        XlCalculation Calculation { get; set; }
        CommandBars CommandBars { get; }
        dynamic ConvertFormula(object Formula, XlReferenceStyle FromReferenceStyle, object ToReferenceStyle = null, object ToAbsolute = null, object RelativeTo = null);
        XlCutCopyMode CutCopyMode { get; set; }
        string DecimalSeparator { get; set; }
        bool DisplayAlerts { get; set; }
        bool EditDirectlyInCell { get; set; }
        bool EnableEvents { get; set; }
        void Goto(object Reference = null, object Scroll = null);
        double Height { get; set; }
        int Hwnd { get; }
        double Left { get; set; }
        void OnKey(string Key, object Procedure = null);
        string ProductCode { get; }
        RangeProperty Range { get; }
        XlReferenceStyle ReferenceStyle { get; set; }
        bool ScreenUpdating { get; set; }
        dynamic Selection { get; }
        string StartupPath { get; }
        string ThousandsSeparator { get; set; }
        double Top { get; set; }
        /// <summary>
        /// Union's optional Arg3 to Arg30 default to null in this stub. The Excel interop assembly
        /// passes Type.Missing for each one left out, so an implementation here must read null as
        /// "no range given".
        /// </summary>
        Range Union(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null);
        bool UseSystemSeparators { get; set; }
        string Version { get; }
        bool Visible { get; set; }
        double Width { get; set; }
        XlWindowState WindowState { get; set; }
        Range ActiveCell { get; }
        string Name { get; }
        dynamic ActiveSheet { get; }
        Workbook ActiveWorkbook { get; }
        MsoAutomationSecurity AutomationSecurity { get; set; }
        dynamic InputBox(string Prompt, object Title = null, object Default = null, object Left = null, object Top = null, object HelpFile = null, object HelpContextID = null, object Type = null);
        LanguageSettings LanguageSettings { get; }
        void Quit();
        Sheets Sheets { get; }
        Workbooks Workbooks { get; }
        WorksheetFunction WorksheetFunction { get; }
        Range get_Range(object Cell1, object Cell2 = null);
    }
}
