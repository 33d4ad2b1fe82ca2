// generated from the callers; stand-in for Excel's type library Microsoft.Office.Interop.Excel._Application (Microsoft.Office.Interop.Excel): plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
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
