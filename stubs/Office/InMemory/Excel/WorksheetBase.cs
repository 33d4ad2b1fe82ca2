// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Excel.Worksheet
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Excel
{
    public abstract class WorksheetBase : Microsoft.Office.Interop.Excel.Worksheet
    {
        public virtual void Delete() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.ListObjects ListObjects { get => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual bool ProtectContents { get => throw new NotSupportedException(); }
        public virtual void Activate() { throw new NotSupportedException(); }
        public virtual void Copy(object Before, object After) { throw new NotSupportedException(); }
        public virtual int Index { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void Select(object Replace) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Shapes Shapes { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range Cells { get => throw new NotSupportedException(); }
        public virtual object ChartObjects(object Index) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range Columns { get => throw new NotSupportedException(); }
        public virtual void Paste(object Destination, object Link) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.RangeProperty Range { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range Rows { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range UsedRange { get => throw new NotSupportedException(); }
    }
}
