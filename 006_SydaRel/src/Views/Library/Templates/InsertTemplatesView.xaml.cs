/*
 * Builds and initializes the templates view model, binds it, and listens for library pane width
 * messages to resize the template list.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Messages;
using ZaltaVan.Views.Library;
using SydaRel.ViewModels.Library.Templates;

namespace SydaRel.Views.Library.Templates
{
    /// <summary>
    /// The templates library pane: its view model's tabs and tiles; follows the library pane's width.
    /// </summary>
    public partial class InsertTemplatesView : LibraryUserControl
    {
        public InsertTemplatesView(IPuServiceProvider serviceProviderPpt, InsertMyTemplates insertMyTemplates, IMessenger messenger)
        {
            // Any failure while building is logged and swallowed. The control still constructs,
            // possibly without a DataContext or the width subscription.
            try
            {
                InitializeComponent();
                var viewModel = new InsertTemplatesViewModel(serviceProviderPpt, insertMyTemplates);
                viewModel.Initialize();
                DataContext = viewModel;
                messenger.Register<LibraryTaskPaneWidth>(this, LibrarySizeChanged);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public override string PuTitle => PuTranslations.Properties.Translations.TEMPLATES;

        private void LibrarySizeChanged(LibraryTaskPaneWidth libraryTaskPaneWidth)
        {
            // A width of 0 or less is ignored and the list keeps its last width. A message of 320
            // sets the list width to 320.
            if (libraryTaskPaneWidth.Width <= 0) return;
            ListTemplates.Width = libraryTaskPaneWidth.Width;
        }
    }
}
