/*
 * Builds the Word templates library pane. It creates and initializes its view model from the Word
 * settings and inserter services, binds the configure-libraries header's visibility to the model's
 * IsConfigureLibraries flag, and subscribes to pane-width messages to resize the template list and
 * header. Any failure during this setup is logged and swallowed, so the control can come up only
 * partly initialized.
 */
using System;
using System.Windows;
using System.Windows.Data;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.Library.Templates;
using GalaSoft.MvvmLight.Messaging;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Messages;
using ZaltaVan.Views.Library;

namespace CalreNix.Views.Library
{
    /// <summary>
    /// The Word templates library pane: its view model's tabs and tiles, with the header of the
    /// configure-libraries tab shown only on that tab; follows the library pane's width.
    /// </summary>
    public partial class InsertWordTemplatesView : LibraryUserControl
    {
        /// <summary>
        /// Room kept on each side of the configure-libraries header; LibrarySizeChanged adds the
        /// two margins and takes the total off the pane width.
        /// </summary>
        public static readonly double ConfiguredLibrariesMarginLeft = 5d;
        public static readonly double ConfiguredLibrariesMarginRight = 5d;

        private InsertWordTemplatesViewModel _viewModel;

        internal InsertWordTemplatesView(IPuServiceProvider serviceProvider) : base()
        {
            try
            {
                InitializeComponent();
                _viewModel = new InsertWordTemplatesViewModel(serviceProvider.GetService<IUserSettingsManagerWord>(), serviceProvider.GetService<IWordInserterService>());
                _viewModel.Initialize();
                DataContext = _viewModel;
                // The binding is set in code with the view model as its explicit source. The
                // converter maps true to Visible and false to Collapsed, so the header takes no
                // space outside the configure tab.
                BindingOperations.SetBinding(ConfigureLibrariesHeader, VisibilityProperty, new Binding
                {
                    Source = _viewModel,
                    Path = new PropertyPath(nameof(InsertWordTemplatesViewModel.IsConfigureLibraries)),
                    Mode = BindingMode.OneWay,
                    Converter = new System.Windows.Controls.BooleanToVisibilityConverter()
                });
                // This view is registered as the recipient, so every width message sent through
                // the shared messenger calls LibrarySizeChanged.
                serviceProvider.GetService<IMessenger>().Register<LibraryTaskPaneWidth>(this, LibrarySizeChanged, false);
            }
            catch (Exception e)
            {
                // The error is only logged and the constructor still returns normally. A failure
                // after InitializeComponent leaves the pane without data, header binding or resize
                // handling.
                LogHelper.Error(e);
            }
        }

        public override string PuTitle => PuTranslations.Properties.Translations.TEMPLATES;

        private void LibrarySizeChanged(LibraryTaskPaneWidth libraryTaskPaneWidth)
        {
            // With both margins at 5 the total is 10. A width of 300 gives the list 300 and the
            // header 290. Any width of 10 or less is ignored and both sizes stay as they were, so
            // the header never drops to zero or below.
            double totalLibraryConfigurationMargin = ConfiguredLibrariesMarginLeft + ConfiguredLibrariesMarginRight;
            if (libraryTaskPaneWidth.Width <= totalLibraryConfigurationMargin) { return; }

            ListTemplates.Width = libraryTaskPaneWidth.Width;
            ConfigureLibrariesHeader.Width = libraryTaskPaneWidth.Width - totalLibraryConfigurationMargin;
        }
    }
}
