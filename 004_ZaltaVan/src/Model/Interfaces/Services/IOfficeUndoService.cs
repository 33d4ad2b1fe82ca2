/*
 * Saves an undo state and opens a labelled undo transaction, with beginSaveState true by default.
 */
using ZaltaVan.Model.Office;

namespace ZaltaVan.Model.Interfaces.Services {
    public interface IOfficeUndoService {
        void SaveState();
        UndoEntriesTransaction GetUndoEntriesTransaction(string undoEntryLabel, bool beginSaveState = true);
    }
}
