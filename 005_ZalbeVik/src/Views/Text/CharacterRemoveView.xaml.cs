/*
 * Remove characters window. It creates its view model, initialises it with this window, binds it
 * as DataContext and hands it Close so the view model can shut the window.
 */
using ZalbeVik.ViewModels.Text;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views.Text
{
    public partial class CharacterRemoveView : BaseWindow
    {
        protected override string PuTitle => Translations.REMOVE_CHARACTERS_PROPER_CASE;

        private readonly CharacterRemoveViewModel _viewModel;

        public CharacterRemoveView()
        {
            InitializeComponent();
            _viewModel = new CharacterRemoveViewModel();
            _viewModel.Initialize(this);
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }
    }
}
