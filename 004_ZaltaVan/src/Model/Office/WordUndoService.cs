/*
 * Groups Word changes into one labeled undo entry through Word's custom undo record. A transaction
 * arms the service and stores its label. The first SaveState call after arming starts a custom
 * record under that label and disarms, so later calls add nothing. Ending or disposing the
 * transaction ends the record only if one was started. Word merges the edits between the start and
 * end of a custom record into a single undo step. Flags and label are shared service state, so a
 * second transaction begun before the first ends overwrites them.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.Office
{
    internal class WordUndoService : IOfficeUndoService
    {
        #region Fields

        private readonly IApplicationWord _applicationWord;
        private bool _listening;
        private bool _stateSaved;
        /// <summary>
        /// Stored when armed because Word takes the label when the record starts, unlike
        /// PowerPoint, which takes it at the end.
        /// </summary>
        private string _undoEntryLabel;

        #region Ctor

        public WordUndoService(IApplicationWord applicationWord)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationWord, nameof(applicationWord)));

            _applicationWord = applicationWord;
        }

        private void BeginSaveState(string undoEntryLabel)
        {
            _listening = true;
            _stateSaved = false;
            _undoEntryLabel = undoEntryLabel;
        }

        /// <summary>
        /// Without a prior SaveState no record is open, so EndCustomRecord is not called; only the
        /// armed flag is cleared.
        /// </summary>
        private void EndSaveState()
        {
            if (_stateSaved)
            {
                _applicationWord.UndoRecord.EndCustomRecord();
                _stateSaved = false;
            }

            _listening = false;
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Worked example: arm with a label, SaveState, change, SaveState, change, end gives one
        /// StartCustomRecord and one EndCustomRecord around both changes.
        /// </summary>
        public void SaveState()
        {
            if (!_listening)
            {
                return;
            }

            _listening = false;
            _applicationWord.UndoRecord.StartCustomRecord(_undoEntryLabel);
            _stateSaved = true;
        }

        /// <summary>
        /// Passing false creates the transaction unarmed; disposing it ends any record it started.
        /// </summary>
        public UndoEntriesTransaction GetUndoEntriesTransaction(string undoEntryLabel, bool beginSaveState = true)
        {
            return new WordUndoEntriesTransaction(this, beginSaveState, undoEntryLabel);
        }

        #endregion

        #region WordUndoEntriesTransaction

        private sealed class WordUndoEntriesTransaction : UndoEntriesTransaction
        {
            #region Fields

            private readonly WordUndoService _undoService;
            private readonly string _undoEntryLabel;

            public WordUndoEntriesTransaction(WordUndoService undoService, bool beginSaveState, string undoEntryLabel)
            {
                _undoService = undoService;
                _undoEntryLabel = undoEntryLabel;

                if (beginSaveState)
                {
                    BeginSaveState();
                }
            }

            public override void BeginSaveState()
            {
                _undoService.BeginSaveState(_undoEntryLabel);
            }

            public override void EndSaveState()
            {
                _undoService.EndSaveState();
            }

            public override void Dispose()
            {
                EndSaveState();
            }

            #endregion
        }

        #endregion
    }
}
