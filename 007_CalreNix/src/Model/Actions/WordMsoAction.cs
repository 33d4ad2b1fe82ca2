/*
 * Represents a built-in Word command bound to keys, with its command bars taken from the running
 * Word application. MsoAction holds the id and keys and calls GetCommandBars. This class only
 * supplies Word's CommandBars.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.Interfaces;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions
{
    internal class WordMsoAction : MsoAction
    {
        private readonly IPuServiceProvider _serviceProvider;

        public WordMsoAction(string msoId, PuKeys puKeys, PuKeys defaultKeys, IPuServiceProvider serviceProvider, bool isKeysEditable = true) : base(msoId, puKeys, defaultKeys, isKeysEditable)
        {
            // Kept so that Word is looked up when command bars are needed, not when the action is
            // created.
            _serviceProvider = serviceProvider;
        }

        #region Overrides of MsoAction

        protected override Microsoft.Office.Core.CommandBars GetCommandBars()
        {
            // ReSharper disable once UseNullPropagation
            var app = _serviceProvider.GetService<IApplicationWordProvider>().Application_Word;

            // The active document's CommandBars are used when a document is open. With no document
            // open, the application's CommandBars are used instead.
            var commandBars = app.ActiveDocument != null ? app.ActiveDocument.CommandBars : app.CommandBars;

            return commandBars;
        }
        #endregion
    }
}
