// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Excel.Workbooks
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Excel
{
    public abstract class WorkbooksBase : Microsoft.Office.Interop.Excel.Workbooks
    {
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad) { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Workbook Add(object Template = null) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual Microsoft.Office.Interop.Excel.Workbook this[object Index] { get => throw new NotSupportedException(); }
    }
}
