/*
 * Abstract contract for an undo grouping that can be opened, closed and disposed in a using block.
 */
using System;

namespace ZaltaVan.Model.Office
{
    public abstract class UndoEntriesTransaction : IDisposable
    {
        public abstract void BeginSaveState();

        public abstract void EndSaveState();

        public abstract void Dispose();
    }
}
