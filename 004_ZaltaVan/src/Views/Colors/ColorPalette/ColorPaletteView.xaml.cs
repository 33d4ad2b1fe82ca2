using ZaltaVan.ViewModels.Colors.ColorPalette;
using PuCommon.Model.Coloring;
using ZaltaVan.Views.Common;
using PuCommon.Views.Resources;
using ZaltaVan.Model;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using ZaltaVan.Model;

namespace ZaltaVan.Views.Colors.ColorPalette
{
	/// <summary>
	/// Interaction logic for ColorPaletteView.xaml
	/// </summary>
	public partial class ColorPaletteView
	{
		/// <summary>
		/// Created here in the constructor rather than passed in, so this view alone owns it.
		/// </summary>
		private readonly ColorPaletteViewModel _viewModel;

		public ColorPaletteView(IOfficeColorManager colorManager, ColorBackgroundStyle backgroundStyle)
		{
			InitializeComponent();
			_viewModel = new ColorPaletteViewModel(colorManager, backgroundStyle);

			Icon = ResourcesManager.GetImageSource("ColorPalette");
			DataContext = _viewModel;
			// Close is only set when empty, so any handler already in place is kept.
			if (_viewModel.Close == null)
			{
				_viewModel.Close = Close;
			}
		}

		protected override string PuTitle => Translations.COLOR_PALETTE;

		/// <summary>
		/// The caller reads this after the window closes to find the colour the user picked.
		/// </summary>
		public PuColor ChosenColor => _viewModel.ChosenColor;
	}
}
