// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Window
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class WindowBase : Microsoft.Office.Interop.Word.Window
    {
        public virtual int Hwnd { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Selection Selection { get => throw new NotSupportedException(); }
    }
}
