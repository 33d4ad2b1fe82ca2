/*
 * Add characters window. It creates its view model, initialises it with this window, binds it as
 * DataContext and hands it Close so the view model can shut the window.
 */
using ZalbeVik.ViewModels.Text;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views.Text
{
    public partial class CharacterAddView : BaseWindow
    {
        protected override string PuTitle => Translations.ADD_CHARACTERS_PROPER_CASE;

        private readonly CharacterAddViewModel _viewModel;

        public CharacterAddView()
        {
            InitializeComponent();
            _viewModel = new CharacterAddViewModel();
            _viewModel.Initialize(this);
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }
    }
}
