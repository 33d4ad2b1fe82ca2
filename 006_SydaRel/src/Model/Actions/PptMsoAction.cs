/*
 * A PowerPoint-specific MSO action that locates command bars through the application provider,
 * preferring the active presentation and falling back to the application.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Services;
using PuCommon.Model.Actions;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Actions
{
    internal class PptMsoAction : MsoAction
    {
        private readonly IPuServiceProvider _serviceProvider;

        public PptMsoAction(string msoId, PuKeys puKeys, PuKeys defaultKeys, IPuServiceProvider serviceProvider, bool isKeysEditable = true) : base(msoId, puKeys, defaultKeys, isKeysEditable)
        {
            _serviceProvider = serviceProvider;
        }

        protected override CommandBars GetCommandBars()
        {
            var pptApp = _serviceProvider.GetService<IPptApplicationProvider>().PptApplication;

            // If ActivePresentation is null, the null-conditional operator makes the left side
            // null, and the application's CommandBars is used instead.
            return pptApp.ActivePresentation?.CommandBars ?? pptApp.CommandBars;
        }
    }
}
