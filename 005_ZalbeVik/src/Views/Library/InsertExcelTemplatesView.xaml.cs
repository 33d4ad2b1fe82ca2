/*
 * Templates library pane. The constructor loads the markup and builds and initializes the
 * templates view model from user settings and inserter services. It binds the configure-libraries
 * header's visibility to that view model. It also subscribes to task pane width messages so the
 * list and header can be resized. Any exception during this setup is logged rather than thrown.
 */
using System;
using ZaltaVan.Model.Interfaces.Services;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Messages;
using System.Windows;
using System.Windows.Data;
using ZaltaVan.Views.Library;
using ZalbeVik.ViewModels.Library.Templates;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.Model.Interfaces.Services;
using ZaltaVan.Views.Converters;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Views.Library
{
    public partial class InsertExcelTemplatesView : LibraryUserControl
    {
        internal InsertExcelTemplatesView(IPuServiceProvider serviceProvider) : base()
        {
            try
            {
                InitializeComponent();
                Initialize(serviceProvider.GetService<IUserSettingsManagerExcel>(),
                    serviceProvider.GetService<IExcelInserterService>());
                // The messenger calls LibrarySizeChanged for each LibraryTaskPaneWidth message,
                // with this control registered as recipient.
                serviceProvider
                    .GetService<IMessenger>()
                    .Register<LibraryTaskPaneWidth>(
                        this,
                        LibrarySizeChanged,
                        false);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void Initialize(IUserSettingsManagerExcel userSettingsExcel, IExcelInserterService inserterService)
        {
            _viewModel = 
                new InsertExcelTemplatesViewModel(
                    userSettingsExcel,
                    inserterService);
            _viewModel.Initialize();

            DataContext = _viewModel;
            // The header is Visible while IsConfigureLibraries is true and Collapsed when it is
            // false. OneWay means the header follows the view model and never writes back.
            Binding myBinding = new Binding
            {
                Source = _viewModel,
                Path = new PropertyPath("IsConfigureLibraries"),
                Mode = BindingMode.OneWay,
                Converter = new System.Windows.Controls.BooleanToVisibilityConverter()
            };
            BindingOperations.SetBinding(
                ConfigureLibrariesHeader, VisibilityProperty, myBinding);

        }
        public override string PuTitle => PuTranslations.Properties.Translations.TEMPLATES;

        private void LibrarySizeChanged(LibraryTaskPaneWidth libraryTaskPaneWidth)
        {
            // With both margins at 5, the total is 10. A width of 300 sets the list to 300 and the
            // header to 290. Any width at or below 10 is ignored, so the header width never drops
            // to zero or below.
            double totalLibraryConfigurationMargin = ConfiguredLibrariesMarginLeft + ConfiguredLibrariesMarginRight;

            if (libraryTaskPaneWidth.Width <= totalLibraryConfigurationMargin) { return; }

            ListTemplates.Width = libraryTaskPaneWidth.Width;
            ConfigureLibrariesHeader.Width = libraryTaskPaneWidth.Width - totalLibraryConfigurationMargin;

            return;
        }

        public static readonly double ConfiguredLibrariesMarginLeft = 5d;
        public static readonly double ConfiguredLibrariesMarginRight = 5d;

        private InsertExcelTemplatesViewModel _viewModel;
    }
}
