// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Tags
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class TagsBase : Microsoft.Office.Interop.PowerPoint.Tags
    {
        public virtual void Add(string Name, string Value) { throw new NotSupportedException(); }
        public virtual void Delete(string Name) { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual string Name(int Index) { throw new NotSupportedException(); }
        public virtual string Value(int Index) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual string this[string Name] { get => throw new NotSupportedException(); }
    }
}
