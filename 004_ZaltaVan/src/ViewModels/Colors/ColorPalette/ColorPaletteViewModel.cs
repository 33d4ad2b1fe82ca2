using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using PuCommon.Model.Coloring;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Common;
using PuCommon.Views.Resources;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using Forms = System.Windows.Forms;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Colors.ColorPalette
{
    /// <summary>
    /// Backs the colour picker: theme colours, their shades, a fixed standard row and a custom
    /// colour dialog. Choosing a colour sets ChosenColor and closes the view.
    /// </summary>
    public class ColorPaletteViewModel : MainViewModel
    {
        #region Fields
        private readonly IOfficeColorManager _colorManager;
        private ObservableCollection<PuColorViewModel> _themeColors;
        private ObservableCollection<PuColorViewModel> _subThemeColors;
        private ObservableCollection<PuColorViewModel> _standardColors;
        #endregion

        #region Constructors

        public ColorPaletteViewModel(IOfficeColorManager colorManager, ColorBackgroundStyle backgroundStyle)
        {
            _colorManager = colorManager;

            // Assigned before InitializeThemeColors, which replaces it through the ThemeColors
            // setter.
            _themeColors = new ObservableCollection<PuColorViewModel>();
            InitializeThemeColors(backgroundStyle);

            InitializeStandardColors();
            
        }
        
        #endregion

        #region Properties
        public ImageSource MoreColorsImage { get; } = ResourcesManager.GetImageSource("copy_icon.png");
        public PuColor ChosenColor { get; set; }
        
        #region Vertical Theme and Sub-Theme Colors

        public ObservableCollection<PuColorViewModel> SubThemeColors
        {
            get => _subThemeColors;
            set => SetProperty(ref _subThemeColors, value);
        }

        public ObservableCollection<PuColorViewModel> ThemeColors
        {
            get => _themeColors;
            set
            {
                SetProperty(ref _themeColors, value);
            }
        }
        #endregion

        #region Standard Colors
        public ObservableCollection<PuColorViewModel> StandardColors
        {
            get => _standardColors;

            set
            {
                var ret = SetProperty(ref _standardColors, value);
            }
        }

        #endregion

        #region Commands
   
        private ICommand _selectColorCommand;
        public ICommand SetChosenColorCommand
        {
            get
            {
                // The command is created on first read and cached, so bindings always share one
                // instance; a null item cannot run it.
                return _selectColorCommand ?? (_selectColorCommand =
                           RelayCommandFactory.CreateRelayCommand<PuColorViewModel>(
                               puColor =>
                               {
                                   ChosenColor = puColor.PuColor;

                                   Close();
                               },
                               puColor => puColor != null));
            }
        }

        private ICommand _moreColorsCommand;
        public ICommand MoreColorsCommand
        {
            get
            {
                return _moreColorsCommand ?? (_moreColorsCommand =
                           RelayCommandFactory.CreateRelayCommand(() =>
                                                         {
                                                             // A cancelled dialog leaves ChosenColor unchanged,
                                                             // so it may still be null and the view stays open.
                                                             ChosenColor = GetMoreColors();

                                                             if (ChosenColor!=null)
                                                                 Close();
                                                         }
                                                         ));
            }
        }
        #endregion


        #endregion

        #region Private methods

        private void InitializeThemeColors(ColorBackgroundStyle backgroundStyle)
        {
            var palette = _colorManager.GetThemePalette(backgroundStyle);

            // Palette order is kept, so each theme colour lines up with the shade column built
            // below.
            ThemeColors = new ObservableCollection<PuColorViewModel>(palette.ThemeColors.Select(c => new PuColorViewModel(c.PrincipalColor, c.ColorType)));
            // Capacity is shades per colour times colour count, e.g. 5 shades over 10 colours
            // gives 50 slots.
            var subThemeColors = new List<(PuColor color, ThemeColorType themeColorType)>(palette.SubColorsCount * palette.ThemeColors.Count());
            
            // Shades are added row by row: row i takes shade i of every theme colour, so a grid
            // filling left to right puts each colour's shades in its own column. Every theme
            // colour needs at least SubColorsCount secondary colours or the index throws.
            for (int i = 0; i < palette.SubColorsCount; i++)
            {
                
                // i is read while the query runs inside AddRange, during the same iteration, so
                // each row gets its own shade index.
                subThemeColors.AddRange(palette.ThemeColors.Select(themeColor => (themeColor.SecondaryColors[i], themeColor.ColorType)));
            }
            
            SubThemeColors = new ObservableCollection<PuColorViewModel>(subThemeColors.Select(c=> new PuColorViewModel(c.color, c.themeColorType)));
        }

        private void InitializeStandardColors()
        {
            // Fixed standard row shown under the theme colours, in this display order.
            var colors = new List<PuColor>
            {
                PuColor.CreateFromHtmlColor("#c00000"),
                PuColor.CreateFromHtmlColor("#ff0000"),
                PuColor.CreateFromHtmlColor("#ffc000"),
                PuColor.CreateFromHtmlColor("#ffff00"),
                PuColor.CreateFromHtmlColor("#92d050"),
                PuColor.CreateFromHtmlColor("#00b050"),
                PuColor.CreateFromHtmlColor("#00b0f0"),
                PuColor.CreateFromHtmlColor("#0070c0"),
                PuColor.CreateFromHtmlColor("#002060"),
                PuColor.CreateFromHtmlColor("#7030a0")
            };

            StandardColors = new ObservableCollection<PuColorViewModel>(colors.Select(c=> new PuColorViewModel(c)));
          

        }


        /// <summary>
        /// Shows the system colour dialog; only OK replaces ChosenColor, otherwise the earlier
        /// choice, possibly null, is returned.
        /// </summary>
        public PuColor GetMoreColors()
        {
            var form = new Forms.ColorDialog();
            
            if (DialogHelper.Instance.ShowForm(form)==Forms.DialogResult.OK)
            {
                ChosenColor = PuColor.CreateFromGdi(form.Color);
            }

            return ChosenColor;

        }
        #endregion
    }
}
