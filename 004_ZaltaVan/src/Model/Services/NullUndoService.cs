/*
 * Provides an undo service with no behavior of its own: state saves do nothing, and transaction
 * requests are passed to UndoService.NoUndo.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;

namespace ZaltaVan.Model.Services
{
    public partial class NullUndoService : IOfficeUndoService
    {
        public NullUndoService()
        {
        }

        /// <summary>
        /// Has an empty body, so callers can save state freely and nothing is kept.
        /// </summary>
        public void SaveState()
        {
        }

        /// <summary>
        /// Hands out the shared transaction that records nothing.
        /// </summary>
        public UndoEntriesTransaction GetUndoEntriesTransaction(string undoEntryLabel, bool beginSaveState = true)
        {
            return UndoService.NoUndo.GetUndoEntriesTransaction(undoEntryLabel, beginSaveState);
        }
    }
}
