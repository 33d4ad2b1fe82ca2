/*
 * Supplies a do-nothing undo service, exposed as NoUndo, for code that needs an IOfficeUndoService
 * but should record no undo state. Every transaction it returns is one shared instance whose
 * methods do nothing.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;

namespace ZaltaVan.Model.Services;

public static class UndoService
{
    /// <summary>
    /// Shared by every call to GetUndoEntriesTransaction; its Dispose does nothing, so the object
    /// stays usable after any caller's using block ends.
    /// </summary>
    private static readonly UndoEntriesTransaction _noUndoTransaction = new NullUndoEntriesTransaction();

    public static IOfficeUndoService NoUndo { get; } = new NullUndoService();

    private class NullUndoService : IOfficeUndoService
    {
        public void SaveState()
        { }

        /// <summary>
        /// Ignores both undoText and allowsUndo and always returns the same shared transaction.
        /// </summary>
        public UndoEntriesTransaction GetUndoEntriesTransaction(string undoText, bool allowsUndo)
        {
            return _noUndoTransaction;
        }
    }

    private class NullUndoEntriesTransaction : UndoEntriesTransaction
    {
        public override void BeginSaveState()
        { }

        public override void EndSaveState()
        { }

        public override void Dispose()
        { }
    }
}
