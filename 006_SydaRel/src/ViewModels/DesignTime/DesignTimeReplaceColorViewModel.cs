/*
 * Builds a sample state for the replace-color dialog. It offers slides 10 to 20 of 25, with text,
 * fill and outline all checked and allowed. There is no selection, and the identical-colors option
 * is off and unavailable. Four sample colors fill UsedColors, and all of them share one empty
 * check-change handler. A new target color is given both as a hex string and as separate R, G and
 * B values. The commands are null and IsFromSlideToSlideConsistent stays false.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ZaltaVan.Model;
using SydaRel.ViewModels.Interfaces;
using SydaRel.ViewModels.Clean.ReplaceColor;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeReplaceColorViewModel : IReplaceColorViewModel
    {
        // Cstor
        public DesignTimeReplaceColorViewModel()
        {
            // Subscribing before the colors are built makes the event's delegate non-null when it
            // is passed into each PptColorViewModel. The handler itself does nothing.
            OnIsCheckedChange += DesignTimeReplaceColorViewModel_OnIsCheckedChange;

            // SlideMin is 1 and SlideMax follows SlidesCount, which is 25, so the current range of
            // 10 to 20 lies inside the bounds.
            CurrentSlideMin = 10;
            SlidesCount = 25;
            CurrentSlideMax = 20;
            IsOutlineChecked = IsFillChecked = IsTextChecked = CanTextBeChecked = CanFillBeChecked = CanOutlineBeChecked = true;
            HasSelection = ShouldIncludeIdenticalColors = CanIncludeIdenticalColors = false;

            var colors = new System.Collections.Generic.List<PptColorViewModel>();
            // Black is left unchecked while the others are checked, so the designer shows both
            // states of a color item.
            var colorBlack = new PptColorViewModel(new PuColor("#000000"), OnIsCheckedChange, ZaltaVan.Model.Enums.ThemeColorType.None) {IsChecked = false};
            var colorWhite = new PptColorViewModel(new PuColor("#FFFFFF"), OnIsCheckedChange, ZaltaVan.Model.Enums.ThemeColorType.None) {IsChecked = true};
            var colorGrey = new PptColorViewModel(new PuColor("#AAAAAA"), OnIsCheckedChange, ZaltaVan.Model.Enums.ThemeColorType.None) {IsChecked = true};
            var colorLightGrey = new PptColorViewModel(new PuColor("#CCCCCC"), OnIsCheckedChange, ZaltaVan.Model.Enums.ThemeColorType.None) {IsChecked = true};

            colors.Add(colorBlack);
            colors.Add(colorWhite);
            colors.Add(colorGrey);
            colors.Add(colorLightGrey);

            // The list is copied into a new ObservableCollection so that later additions or
            // removals notify bound views.
            UsedColors = new ObservableCollection<PptColorViewModel>(colors);
            NewHexaColor = "#002060";
            // Each channel is read from a fresh PuColor built from the same hex string, which
            // keeps the three values consistent with NewHexaColor.
            NewColorR = new PuColor(NewHexaColor).Color.R;
            NewColorG = new PuColor(NewHexaColor).Color.G;
            NewColorB = new PuColor(NewHexaColor).Color.B;
        }

        private void DesignTimeReplaceColorViewModel_OnIsCheckedChange(object sender, System.EventArgs e)
        {}

        public event System.EventHandler OnIsCheckedChange;

        // IFromSlideToSlide: the whole deck is the range the sample offers.
        public int SlideMin => 1;
        /// <summary>
        /// This is tied to SlidesCount, so the upper bound always equals the deck size.
        /// </summary>
        public int SlideMax => SlidesCount;
        public bool CanExecute => true;
        public int CurrentSlideMin { get; set; }
        public int SlidesCount { get; }
        public int CurrentSlideMax { get; set; }
        
        // IReplaceColorViewModel
        public bool HasSelection { get; }
        public ObservableCollection<PptColorViewModel> UsedColors { get; set; }
        public bool IsTextChecked { get; set; }
        public bool IsFillChecked { get; set; }
        public bool IsOutlineChecked { get; set; }
        public bool CanTextBeChecked { get; }
        public bool CanFillBeChecked { get; }
        public bool CanOutlineBeChecked { get; }
        public string NewHexaColor { get; set; }
        public double NewColorR { get; set; }
        public double NewColorG { get; set; }
        public double NewColorB { get; set; }
        public bool CanIncludeIdenticalColors { get; }
        public bool ShouldIncludeIdenticalColors { get; set; }
        public ICommand UsedColorCommand { get; }
        public ICommand NewColorCommand { get; }
        public ICommand IncludeIdenticalColorsCommand { get; }
        public bool IsFromSlideToSlideConsistent { get; }
        public ICommand OkCommand { get; }
        public ICommand CancelCommand { get; }
    }
}
