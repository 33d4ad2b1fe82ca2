// Stand-in for Excel's type library Microsoft.Office.Interop.Excel._Workbook (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Workbook
    {
        // Members the add-ins' workbook wrapper reads.
        void Activate();
        XlFileFormat FileFormat { get; }
        string Password { get; set; }
        string Path { get; }
        bool ReadOnlyRecommended { get; set; }
        void Save();
        bool Saved { get; set; }
        Microsoft.Office.Core.OfficeTheme Theme { get; }
        Windows Windows { get; }
        SlicerCaches SlicerCaches { get; }
        Chart ActiveChart { get; }
        dynamic ActiveSheet { get; }
        Application Application { get; }
        dynamic BuiltinDocumentProperties { get; }
        /// <summary>
        /// Optional arguments that are left out arrive as null in this stub, not as Type.Missing,
        /// which C# passes for them through the Excel interop assembly.
        /// </summary>
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
        string FullName { get; }
        string Name { get; }
        Names Names { get; }
        bool ReadOnly { get; }
        void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null);
        void SaveCopyAs(object Filename = null);
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
    }
}
