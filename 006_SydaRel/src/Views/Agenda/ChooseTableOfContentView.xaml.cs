/*
 * Hosts a window where the user picks a table-of-contents type. The window creates and initializes
 * its view model from user settings, binds it, and exposes its result to the caller.
 */
using SydaRel.ViewModels.Agenda.TableOfContents;
using SydaRel.Model.UserSettings;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using SydaRel.Model.Agenda.TableOfContent;

namespace SydaRel.Views.Agenda
{
    public partial class ChooseTableOfContentView : BaseWindow
    {
        private readonly ChooseTableOfContentViewModel _viewModel;

        internal ChooseTableOfContentView(IUserSettingsManagerPpt userSettingsPpt)
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource("agenda_110x110.png");

            _viewModel = new ChooseTableOfContentViewModel(userSettingsPpt);
            // The view model is initialized before it becomes the DataContext, so bindings see
            // loaded state.
            _viewModel.Initialize();
            DataContext = _viewModel;

            // Uses ??= so that a Close delegate the view model already has is not replaced.
            _viewModel.Close ??= Close;
        }

        protected override string PuTitle => PuTranslations.Properties.Translations.TABLE_OF_CONTENT;

        /// <summary>
        /// HasChosen tells the caller whether TableOfContentType holds a real selection.
        /// </summary>
        internal bool HasChosen => _viewModel.HasChosen;
        internal TableOfContentType TableOfContentType => _viewModel.TableOfContentType;
    }
}
