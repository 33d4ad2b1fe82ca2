// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Excel.Sheets
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Excel
{
    public abstract class SheetsBase : Microsoft.Office.Interop.Excel.Sheets
    {
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual dynamic Item(object Index) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual dynamic this[object Index] { get => throw new NotSupportedException(); }
        public virtual dynamic Add(object Before = null, object After = null, object Count = null, object Type = null) { throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
    }
}
