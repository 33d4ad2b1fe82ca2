/*
 * Groups PowerPoint changes into one labeled undo entry. A transaction from
 * GetUndoEntriesTransaction arms the service. The first SaveState call after arming starts a new
 * undo entry and disarms, so later SaveState calls in the same transaction add nothing. Ending or
 * disposing the transaction applies the label only if an entry was started, then disarms. The
 * state lives in two flags on the service, so overlapping transactions share and overwrite it.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.Office
{
    internal class PptUndoService : IOfficeUndoService
    {
        #region Fields

        private readonly IApplicationPpt _applicationPpt;
        /// <summary>
        /// True while armed, meaning the next SaveState will start an entry.
        /// </summary>
        private bool _listening;
        /// <summary>
        /// True once an entry has been started and is waiting for its label.
        /// </summary>
        private bool _stateSaved;

        #region Ctor

        public PptUndoService(IApplicationPpt applicationPpt)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationPpt, nameof(applicationPpt)));

            _applicationPpt = applicationPpt;
        }

        private void BeginSaveState()
        {
            _listening = true;
            _stateSaved = false;
        }

        /// <summary>
        /// The label is applied only at the end, through SetUndoText, after the changes are
        /// recorded. With no SaveState call, no text is set.
        /// </summary>
        private void EndSaveState(string undoEntryLabel)
        {
            if (_stateSaved)
            {
                _applicationPpt.SetUndoText(undoEntryLabel);
                _stateSaved = false;
            }

            _listening = false;
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Worked example: arm, SaveState, change, SaveState, change, end gives one
        /// StartNewUndoEntry and one SetUndoText, so one entry covers both changes. SaveState calls
        /// made while not armed are ignored.
        /// </summary>
        public void SaveState()
        {
            if (!_listening)
            {
                return;
            }

            _listening = false;
            _applicationPpt.StartNewUndoEntry();
            _stateSaved = true;
        }

        /// <summary>
        /// Passing false creates the transaction unarmed, so the caller must call BeginSaveState
        /// later. Disposing it, as in a using block, ends it.
        /// </summary>
        public UndoEntriesTransaction GetUndoEntriesTransaction(string undoEntryLabel, bool beginSaveState = true)
        {
            return new PptUndoEntriesTransaction(this, beginSaveState, undoEntryLabel);
        }

        #endregion

        #region PptUndoEntriesTransaction

        private sealed class PptUndoEntriesTransaction : UndoEntriesTransaction
        {
            #region Fields

            private readonly PptUndoService _undoService;
            private readonly string _undoEntryLabel;

            public PptUndoEntriesTransaction(PptUndoService undoService, bool beginSaveState, string undoEntryLabel)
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
                _undoService.BeginSaveState();
            }

            public override void EndSaveState()
            {
                _undoService.EndSaveState(_undoEntryLabel);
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
