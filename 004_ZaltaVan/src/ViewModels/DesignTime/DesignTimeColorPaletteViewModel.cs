/*
 * Fills the palette view model's two color collections with fixed System.Drawing colors, each
 * wrapped in a PuColorViewModel. The parameterless base constructor runs first, then
 * DesignTimeInitialize builds plain PuColor lists and assigns new ObservableCollections to
 * ThemeColors and SubThemeColors. The theme list has ten colors, and the sub-theme list holds
 * those same ten colors twice in the same order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using PuCommon.Model;
using ZaltaVan.ViewModels.Colors.ColorPalette;

namespace ZaltaVan.ViewModels.DesignTime
{
	internal class DesignTimeColorPaletteViewModel : ColorPaletteViewModel
	{
		public DesignTimeColorPaletteViewModel()
		{
			DesignTimeInitialize();
		}

		/// <summary>
		/// Assigns whole new collections rather than adding to existing ones, so views bound to
		/// these properties see a replacement, not item-by-item additions.
		/// </summary>
		private void DesignTimeInitialize()
		{
			// Ten entries, with indices 0 to 9 running from White through LightGreen.
			var puColors = new List<PuColor>
			               	{
			               		new PuColor(Color.White),
			               		new PuColor(Color.Black),
			               		new PuColor(Color.LightGray),
			               		new PuColor(Color.DarkGray),
			               		new PuColor(Color.Green),
			               		new PuColor(Color.Orange),
			               		new PuColor(Color.Gray),
			               		new PuColor(Color.Yellow),
			               		new PuColor(Color.DarkGreen),
			               		new PuColor(Color.LightGreen),
			               	};
			// Select projects each PuColor into its own PuColorViewModel, keeping list order, so
			// ThemeColors[0] wraps White and ThemeColors[9] wraps LightGreen.
			ThemeColors = new ObservableCollection<PuColorViewModel>(puColors.Select(c => new PuColorViewModel(c)));

			// Twenty entries: the ten-color sequence from the theme list, then the same sequence
			// again. Entry i and entry i + 10 wrap equal colors, for example 0 and 10 are both
			// White.
			var subThemeColors = new List<PuColor>
			                     	{
			                     		new PuColor(Color.White),
			                     		new PuColor(Color.Black),
			                     		new PuColor(Color.LightGray),
			                     		new PuColor(Color.DarkGray),
			                     		new PuColor(Color.Green),
			                     		new PuColor(Color.Orange),
			                     		new PuColor(Color.Gray),
			                     		new PuColor(Color.Yellow),
			                     		new PuColor(Color.DarkGreen),
			                     		new PuColor(Color.LightGreen),

										new PuColor(Color.White),
			               		new PuColor(Color.Black),
			               		new PuColor(Color.LightGray),
			               		new PuColor(Color.DarkGray),
			               		new PuColor(Color.Green),
			               		new PuColor(Color.Orange),
			               		new PuColor(Color.Gray),
			               		new PuColor(Color.Yellow),
			               		new PuColor(Color.DarkGreen),
			               		new PuColor(Color.LightGreen),
			                     	};
			// Each of the 20 PuColor values gets its own view model, so duplicate colors still
			// appear as separate items.
			SubThemeColors = new ObservableCollection<PuColorViewModel>(subThemeColors.Select(c => new PuColorViewModel(c)));
		}
	}
}
