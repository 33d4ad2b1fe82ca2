// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Excel.Workbook
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Excel
{
    public abstract class WorkbookBase : Microsoft.Office.Interop.Excel.Workbook
    {
        public virtual Microsoft.Office.Interop.Excel.Windows Windows { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.SlicerCaches SlicerCaches { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Chart ActiveChart { get => throw new NotSupportedException(); }
        public virtual dynamic ActiveSheet { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Application Application { get => throw new NotSupportedException(); }
        public virtual dynamic BuiltinDocumentProperties { get => throw new NotSupportedException(); }
        /// <summary>
        /// Excel closes the workbook and saves or discards changes according to SaveChanges; this
        /// stub ignores all three arguments and throws.
        /// </summary>
        public virtual void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) { throw new NotSupportedException(); }
        public virtual string FullName { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Names Names { get => throw new NotSupportedException(); }
        public virtual bool ReadOnly { get => throw new NotSupportedException(); }
        public virtual void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode AccessMode = (Microsoft.Office.Interop.Excel.XlSaveAsAccessMode)(1), object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null) { throw new NotSupportedException(); }
        public virtual void SaveCopyAs(object Filename = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Sheets Sheets { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Sheets Worksheets { get => throw new NotSupportedException(); }
        public virtual void Activate() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.XlFileFormat FileFormat { get => throw new NotSupportedException(); }
        public virtual string Password { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Path { get => throw new NotSupportedException(); }
        public virtual bool ReadOnlyRecommended { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        /// <summary>
        /// Excel writes the workbook to its file and sets Saved to true; this stub writes nothing
        /// and throws.
        /// </summary>
        public virtual void Save() { throw new NotSupportedException(); }
        public virtual bool Saved { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.OfficeTheme Theme { get => throw new NotSupportedException(); }
    }
}
