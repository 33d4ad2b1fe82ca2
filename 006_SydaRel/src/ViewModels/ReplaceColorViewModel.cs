/*
 * Backs a dialog that replaces chosen colours across a range of slides in the active PowerPoint
 * presentation. Initialize scans every slide's shapes into one PuColorViewModel per distinct RGB
 * value, noting whether that colour appeared as text, fill or outline. Each real checkbox change
 * on such an item calls back into ReplaceColorViewModel through the OnIsCheckedChange delegate,
 * which refreshes the flags derived from the checked set. The replacement colour is held as one
 * hex string, with the R, G and B properties derived from it. OkCommand walks the slide range,
 * recolours each matching text, fill or outline whose kind is enabled (descending into groups),
 * and then closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Views;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels
{
    internal partial class PuColorViewModel : MainViewModel
    {
        /// <summary>
        /// Called after each real change of IsChecked. It is invoked without a null check, so the
        /// constructor must receive a non-null handler or the first toggle throws.
        /// </summary>
        private readonly EventHandler _onIsCheckedChange;
        public PuColorViewModel(PuColor color, EventHandler onIsCheckedChange)
        {
            PuColor = color;
            _onIsCheckedChange = onIsCheckedChange;
        }
        private bool _isChecked;
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // The owner is notified only when SetProperty returns true, so it re-evaluates its
                // derived flags after each toggle.
                if (SetProperty(() => IsChecked, ref _isChecked, value))
                {
                    _onIsCheckedChange(null, null);
                }
            }
        }
        /// <summary>
        /// Set by the colour scan when this colour is found as text, fill or outline respectively.
        /// They raise no change notice, and the owner combines them over the checked colours to
        /// enable its three target toggles.
        /// </summary>
        public bool CanTextBeChecked { get; set; }
        public bool CanFillBeChecked { get; set; }
        public bool CanOutlineBeChecked { get; set; }
    }
    /// <summary>
    /// Holds the scanned colour list, the three target toggles, the inclusive slide range and the
    /// replacement colour, and performs the replacement.
    /// </summary>
    internal class ReplaceColorViewModel : MainViewModel
    {
        /// <summary>
        /// Each flag records that its toggle has already been switched on automatically. The first
        /// time a checked colour offers that kind, the toggle turns on; after that, the user's
        /// choice is kept.
        /// </summary>
        private bool _isTextCheckedInitialized;
        private bool _isFillCheckedInitialized;
        private bool _isOutlineCheckedInitialized;

        public ReplaceColorViewModel()
        {
            _currentSlideMin = 1;
            // The range defaults to the whole presentation. Slide indexes are 1-based in the
            // PowerPoint object model, so 1..Count covers every slide, and the count is captured
            // here and not refreshed.
            _currentSlideMax = ThisAddIn.application.ActivePresentation.Slides.Count;

            // The channel fields start from the helper's current colour. The NewColorR/G/B getters
            // read NewHexaColor, which Initialize sets to the same colour.
            _newColorR = Constants.Instance.ColorHelper.CurrentColor.R;
            _newColorG = Constants.Instance.ColorHelper.CurrentColor.G;
            _newColorB = Constants.Instance.ColorHelper.CurrentColor.B;
        }

        public event EventHandler OnIsCheckedChange;

        internal void Initialize()
        {
            // Subscribe before scanning. GetColorsUsed passes the event's current delegate into
            // each PuColorViewModel, and delegates are immutable. Items built before this line
            // would hold null and throw on their first toggle, and later subscriptions never reach
            // them.
            OnIsCheckedChange += ReplaceColorViewModel_OnIsCheckedChange;
            UsedColors = new ObservableCollection<PuColorViewModel>(GetColorsUsed());
            NewHexaColor = Constants.Instance.ColorHelper.GetHexadecimal(Constants.Instance.ColorHelper.CurrentColor);
        }

        /// <summary>
        /// Runs after every real checkbox change on a colour item. The derived properties are
        /// computed from UsedColors on each read, so it raises change notices for all of them. It
        /// then clears the include-similar option when nothing is selected and auto-enables each
        /// target kind once.
        /// </summary>
        private void ReplaceColorViewModel_OnIsCheckedChange(object sender, EventArgs e)
        {
            RaisePropertyChangedMvvmLight("CanIncludeIdenticalColors");
            RaisePropertyChangedMvvmLight("CanTextBeChecked");
            RaisePropertyChangedMvvmLight("CanFillBeChecked");
            RaisePropertyChangedMvvmLight("CanOutlineBeChecked");
            RaisePropertyChangedMvvmLight("IsTextChecked");
            RaisePropertyChangedMvvmLight("IsFillChecked");
            RaisePropertyChangedMvvmLight("IsOutlineChecked");

            // Setting false always sticks, because the setter stores value &&
            // CanIncludeIdenticalColors.
            if (!HasSelection)
            {
                ShouldIncludeIdenticalColors = false;
            }

            if (CanTextBeChecked && _isTextCheckedInitialized == false)
            {
                IsTextChecked = true;
                _isTextCheckedInitialized = true;
            }

            if (CanFillBeChecked && _isFillCheckedInitialized == false)
            {
                IsFillChecked = true;
                _isFillCheckedInitialized = true;
            }

            if (CanOutlineBeChecked && _isOutlineCheckedInitialized == false)
            {
                IsOutlineChecked = true;
                _isOutlineCheckedInitialized = true;
            }

            // Raised last so the view reads HasSelection after the toggles above may have changed
            // it.
            RaisePropertyChangedMvvmLight("HasSelection");
        }

        #region Properties

        private int _currentSlideMin;
        /// <summary>
        /// Sets and gets the CurrentSlideMin property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public int CurrentSlideMin
        {
            get
            {
                return _currentSlideMin;
            }

            set
            {
                SetProperty(() => CurrentSlideMin, ref _currentSlideMin, value);
            }
        }

        /// <summary>
        /// Read live from the presentation on each access, unlike CurrentSlideMax, which keeps the
        /// count taken at construction.
        /// </summary>
        public int SlidesCount
        {
            get
            {
                return ThisAddIn.application.ActivePresentation.Slides.Count;
            }
        }

        /// <summary>
        /// Sets and gets the CurrentSlideMax property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        private int _currentSlideMax;
        public int CurrentSlideMax
        {
            get
            {
                return _currentSlideMax;
            }

            set
            {
                SetProperty(() => CurrentSlideMax, ref _currentSlideMax, value);
            }
        }

        public bool HasSelection
        {
            get
            {
                // True when at least one colour is checked and at least one effective target
                // toggle is on. For example, one checked colour with only the text toggle set
                // gives false when no checked colour offers text, because IsTextChecked masks
                // itself with CanTextBeChecked.
                return UsedColors.ToList().FindAll(u => u.IsChecked).Count >= 1 && (IsTextChecked || IsFillChecked || IsOutlineChecked);

            }
        }
        /// <summary>
        /// Sets and gets the UsedColors property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        private ObservableCollection<PuColorViewModel> _usedColors;
        public ObservableCollection<PuColorViewModel> UsedColors
        {
            get
            {
                return _usedColors;
            }

            set
            {
                SetProperty(() => UsedColors, ref _usedColors, value);
            }
        }

        /// <summary>
        /// Sets and gets the IsTextChecked property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        private bool _isTextChecked;
        public bool IsTextChecked
        {
            // The stored choice survives while masked. If the checked colours stop offering text
            // this reads false, and it reads the stored value again once one does.
            get { return _isTextChecked && CanTextBeChecked; }
            set
            {
                SetProperty(() => IsTextChecked, ref _isTextChecked, value);
            }
        }

        /// <summary>
        /// Sets and gets the IsFillChecked property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        private bool _isFillChecked;
        public bool IsFillChecked
        {
            // Masked by availability in the same way as IsTextChecked.
            get { return _isFillChecked && CanFillBeChecked; }
            set
            {
                SetProperty(() => IsFillChecked, ref _isFillChecked, value);
            }
        }

        /// <summary>
        /// Sets and gets the IsOutlineChecked property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        private bool _isOutlineChecked;
        public bool IsOutlineChecked
        {
            // Masked by availability in the same way as IsTextChecked.
            get { return _isOutlineChecked && CanOutlineBeChecked; }
            set
            {
                SetProperty(() => IsOutlineChecked, ref _isOutlineChecked, value);
            }
        }

        public bool CanTextBeChecked
        {
            // True when any checked colour was found as text during the scan; with nothing checked
            // it is false.
            get { return UsedColors.ToList().FindAll(u => u.IsChecked).Any(c => c.CanTextBeChecked); }
        }

        public bool CanFillBeChecked
        {
            get { return UsedColors.ToList().FindAll(u => u.IsChecked).Any(c => c.CanFillBeChecked); }
        }

        public bool CanOutlineBeChecked
        {
            get { return UsedColors.ToList().FindAll(u => u.IsChecked).Any(c => c.CanOutlineBeChecked); }
        }

        private string _newHexaColor;
        /// <summary>
        /// Sets and gets the NewHexaColor property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string NewHexaColor
        {
            get
            {
                return _newHexaColor;
            }

            set
            {
                SetProperty(() => NewHexaColor, ref _newHexaColor, value);
                // NewColorR, G and B are derived from the hex string, so each change here must
                // announce them too.
                RaisePropertyChangedMvvmLight("NewColorR");
                RaisePropertyChangedMvvmLight("NewColorG");
                RaisePropertyChangedMvvmLight("NewColorB");
            }
        }

        /// <summary>
        /// Sets and gets the NewColorR property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        private double _newColorR;
        public double NewColorR
        {
            get
            {
                // Derived from NewHexaColor rather than from _newColorR, so the channels agree
                // with the hex text the view shows.
                return Convert.ToInt16(ColorTranslator.FromHtml(NewHexaColor).R);
            }

            set
            {
                SetProperty(() => NewColorR, ref _newColorR, value);
                // Rebuilds the hex from this channel's new value and the other two channels as
                // currently derived. The cast truncates, so with NewHexaColor at #102030, setting
                // R = 12.7 gives #0C2030.
                NewHexaColor = $"#{(int)_newColorR:X2}{(int)NewColorG:X2}{(int)NewColorB:X2}";
            }
        }

        /// <summary>
        /// Sets and gets the NewColorG property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        private double _newColorG;
        public double NewColorG
        {
            get
            {
                return Convert.ToInt16(ColorTranslator.FromHtml(NewHexaColor).G);
            }

            set
            {
                SetProperty(() => NewColorG, ref _newColorG, value);
                // Same rebuild as for NewColorR, with green taken from the freshly stored field.
                NewHexaColor = $"#{(int)NewColorR:X2}{(int)_newColorG:X2}{(int)NewColorB:X2}";
            }
        }

        /// <summary>
        /// Sets and gets the NewColorB property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        private double _newColorB;
        public double NewColorB
        {
            get
            {
                return Convert.ToInt16(ColorTranslator.FromHtml(NewHexaColor).B);
            }

            set
            {
                SetProperty(() => NewColorB, ref _newColorB, value);
                // Same rebuild as for NewColorR, with blue taken from the freshly stored field.
                NewHexaColor = $"#{(int)NewColorR:X2}{(int)NewColorG:X2}{(int)_newColorB:X2}";
            }
        }

        public bool CanIncludeIdenticalColors
        {
            // Offered only when exactly one colour is checked and there are others to compare
            // against. Three scanned colours with one checked gives true; a single scanned colour
            // gives false.
            get { return UsedColors.ToList().FindAll(u => u.IsChecked).Count == 1 && UsedColors.Count > 1; }
        }

        private bool _shouldIncludeIdenticalColors;
        public bool ShouldIncludeIdenticalColors
        {
            get { return _shouldIncludeIdenticalColors; }
            set
            {
                // The stored value is ANDed with availability, so requesting true while the option
                // is unavailable stores false.
                SetProperty(() => ShouldIncludeIdenticalColors, ref _shouldIncludeIdenticalColors, value && CanIncludeIdenticalColors);
            }
        }

        private RelayCommand<PuColorViewModel> _usedColorCommand;
        public ICommand UsedColorCommand
        {
            get
            {
                // Created on first access and reused afterwards; the can-execute check rejects a
                // null item.
                return _usedColorCommand ?? (_usedColorCommand = new RelayCommand<PuColorViewModel>(puColor =>
                    {
                        // Flipping IsChecked fires the owner's callback, which refreshes all
                        // derived flags.
                        puColor.IsChecked = !puColor.IsChecked;
                    }, puImage => puImage != null));
            }
        }

        private RelayCommand _newColorCommand;
        public ICommand NewColorCommand
        {
            get
            {
                return _newColorCommand ?? (_newColorCommand = new RelayCommand(() =>
                    {
                        // Picks the current colour from the colour helper and routes it through
                        // NewHexaColor; the channel fields take it too, so a later channel edit
                        // keeps the other two.
                        NewHexaColor = Constants.Instance.ColorHelper.GetHexadecimal(Constants.Instance.ColorHelper.GetCurrentColor());
                        var newColor = ColorTranslator.FromHtml(NewHexaColor);
                        _newColorR = newColor.R;
                        _newColorG = newColor.G;
                        _newColorB = newColor.B;
                    }));
            }
        }

        private RelayCommand _okCommand;
        public ICommand OkCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = new RelayCommand(() =>
                    {
                        LogHelper.Information("Replacing color");
                        // The replacement runs before Close, so the dialog closes only after the
                        // presentation is updated. An exception thrown in ReplaceColor skips
                        // Close.
                        ReplaceColor();
                        Close();
                    }));
            }
        }

        private RelayCommand<bool> _includeIdenticalColorsCommand;
        public ICommand IncludeIdenticalColorsCommand
        {
            get
            {
                return _includeIdenticalColorsCommand ?? (_includeIdenticalColorsCommand = new RelayCommand<bool>(isChecked =>
                    {
                        LogHelper.Information("Should include almost identical colors: " + isChecked);
                        // Unchecking changes nothing: colours added earlier stay checked.
                        if (!isChecked) return;
                        // CanIncludeIdenticalColors requires exactly one checked colour, which
                        // this takes as the reference.
                        PuColor color = UsedColors.ToList().FindAll(u => u.IsChecked)[0].PuColor;
                        foreach (PuColorViewModel u in UsedColors)
                        {
                            // Each match is checked through IsChecked, so every added colour fires
                            // the owner's callback. After the first addition two colours are
                            // checked, and CanIncludeIdenticalColors turns false.
                            if (!u.IsChecked && PuColor.AreSimilarColors(color, u.PuColor))
                            {
                                u.IsChecked = true;

                            }
                        }
                    }));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Walks every slide and shape of the active presentation and returns one item per distinct
        /// Rgb value. A colour seen again only gains the flag for the kind it was found as: a fill
        /// and a text at the same Rgb give one item with both CanFillBeChecked and CanTextBeChecked
        /// true.
        /// </summary>
        private List<PuColorViewModel> GetColorsUsed()
        {
            var tmp = new List<PuColorViewModel>();
            // PowerPoint collections are 1-based, hence the loops from 1 through Count inclusive.
            for (var iSlide = 1; iSlide <= ThisAddIn.application.ActivePresentation.Slides.Count; iSlide++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[iSlide];
                for (var iShape = 1; iShape <= slide.Shapes.Count; iShape++)
                {
                    Shape shape = slide.Shapes[iShape];
                    // Only a group's direct children are examined; the group shape itself
                    // contributes no colour.
                    if (shape.IsGroup())
                    {
                        for (var iChild = 1; iChild <= shape.GroupItems.Count; iChild++)
                        {
                            if (shape.GroupItems[iChild].HasText())
                            {
                                var color = new PuColor(shape.GroupItems[iChild].TextFrame.TextRange.Font.Color);
                                // Duplicates are found by a linear search, compared on Rgb, over
                                // the items gathered so far.
                                if (!tmp.Select(cvm => cvm.PuColor.Rgb).Contains(color.Rgb))
                                {
                                    tmp.Add(new PuColorViewModel(color, OnIsCheckedChange) { CanTextBeChecked = true });
                                }
                                else
                                {
                                    tmp.Find(c => c.PuColor.Rgb == color.Rgb).CanTextBeChecked = true;
                                }
                            }
                            if (shape.GroupItems[iChild].HasFill())
                            {
                                var color = new PuColor(shape.GroupItems[iChild].Fill.ForeColor);
                                if (!tmp.Select(cvm => cvm.PuColor.Rgb).Contains(color.Rgb))
                                {
                                    tmp.Add(new PuColorViewModel(color, OnIsCheckedChange) { CanFillBeChecked = true });
                                }
                                else
                                {
                                    tmp.Find(c => c.PuColor.Rgb == color.Rgb).CanFillBeChecked = true;
                                }
                            }
                            if (shape.GroupItems[iChild].HasLine())
                            {
                                var color = new PuColor(shape.GroupItems[iChild].Line.ForeColor);
                                if (!tmp.Select(cvm => cvm.PuColor.Rgb).Contains(color.Rgb))
                                {
                                    tmp.Add(new PuColorViewModel(color, OnIsCheckedChange) { CanOutlineBeChecked = true });
                                }
                                else
                                {
                                    tmp.Find(c => c.PuColor.Rgb == color.Rgb).CanOutlineBeChecked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (shape.HasText())
                        {
                            var color = new PuColor(shape.TextFrame.TextRange.Font.Color);
                            if (!tmp.Select(cvm => cvm.PuColor.Rgb).Contains(color.Rgb))
                            {
                                tmp.Add(new PuColorViewModel(color, OnIsCheckedChange) { CanTextBeChecked = true });
                            }
                            else
                            {
                                tmp.Find(c => c.PuColor.Rgb == color.Rgb).CanTextBeChecked = true;
                            }
                        }
                        if (shape.HasFill())
                        {
                            var color = new PuColor(shape.Fill.ForeColor);
                            if (!tmp.Select(cvm => cvm.PuColor.Rgb).Contains(color.Rgb))
                            {
                                tmp.Add(new PuColorViewModel(color, OnIsCheckedChange) { CanFillBeChecked = true });
                            }
                            else
                            {
                                tmp.Find(c => c.PuColor.Rgb == color.Rgb).CanFillBeChecked = true;
                            }
                        }
                        if (shape.HasOutline())
                        {
                            var color = new PuColor(shape.Line.ForeColor);
                            if (!tmp.Select(cvm => cvm.PuColor.Rgb).Contains(color.Rgb))
                            {
                                tmp.Add(new PuColorViewModel(color, OnIsCheckedChange) { CanOutlineBeChecked = true });
                            }
                            else
                            {
                                tmp.Find(c => c.PuColor.Rgb == color.Rgb).CanOutlineBeChecked = true;
                            }
                        }
                    }
                }
            }
            return tmp;

        }

        /// <summary>
        /// Runs the single-colour pass once per checked colour, in UsedColors order. Each pass
        /// rescans the whole slide range.
        /// </summary>
        private void ReplaceColor()
        {
            foreach (PuColorViewModel u in (UsedColors.ToList().FindAll(u => u.IsChecked)))
            {
                ReplaceColor(u.PuColor);
            }
        }

        private void ReplaceColor(PuColor puColor)
        {
            // Both the target and each shape's current colour go through GetHexaFromInvertedColor,
            // so matching compares the same representation on both sides.
            string hexaColor = Constants.Instance.ColorHelper.GetHexaFromInvertedColor(Color.FromArgb(puColor.Rgb));

            // Uses the inclusive bounds stored in the fields, as 1-based slide indexes.
            for (var iSlide = _currentSlideMin; iSlide <= _currentSlideMax; iSlide++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[iSlide];
                for (var iShape = 1; iShape <= slide.Shapes.Count; iShape++)
                {
                    Shape shape = slide.Shapes[iShape];
                    if (shape.IsGroup())
                    {
                        TryReplaceColorInGroup(hexaColor, shape);
                    }
                    else
                    {
                        TryReplaceTextColor(hexaColor, shape);
                        TryReplaceFillColor(hexaColor, shape);
                        TryReplaceOutlineColor(hexaColor, shape);
                    }
                }
            }
        }

        /// <summary>
        /// Checks IsGroup itself, so any shape can be passed. It recolours each child and then
        /// recurses into it, which reaches groups nested to any depth.
        /// </summary>
        private void TryReplaceColorInGroup(string hexaColor, Shape shape)
        {
            if (shape.IsGroup())
            {
                for (var iChild = 1; iChild <= shape.GroupItems.Count; iChild++)
                {
                    Shape childShape = shape.GroupItems[iChild];

                    TryReplaceTextColor(hexaColor, childShape);
                    TryReplaceFillColor(hexaColor, childShape);
                    TryReplaceOutlineColor(hexaColor, childShape);
                    TryReplaceColorInGroup(hexaColor, childShape);
                }
            }
        }

        private void TryReplaceTextColor(string hexaColor, Shape shape)
        {
            // Applies only when the effective text toggle is on (this also needs a checked colour
            // that offers text), the shape has text, and the colour of its whole text range
            // matches.
            if (IsTextChecked && shape.HasText() &&
                Constants.Instance.ColorHelper.GetHexaFromInvertedColor(Color.FromArgb(shape.TextFrame.TextRange.Font.Color.RGB)) == hexaColor)
            {
                shape.TextFrame.TextRange.Font.Color.RGB = GetArgbColor2();
            }
        }

        private void TryReplaceFillColor(string hexaColor, Shape shape)
        {
            // Same conditions as for text, applied to the fill's foreground colour.
            if (IsFillChecked && shape.HasFill() &&
                Constants.Instance.ColorHelper.GetHexaFromInvertedColor(Color.FromArgb(shape.Fill.ForeColor.RGB)) == hexaColor)
            {
                // The fill is made visible and recoloured together.
                shape.Fill.Visible = MsoTriState.msoTrue;
                shape.Fill.ForeColor.RGB = GetArgbColor2();
            }
        }

        private void TryReplaceOutlineColor(string hexaColor, Shape shape)
        {
            // Same conditions as for text, applied to the line's foreground colour.
            if (IsOutlineChecked && shape.HasOutline() &&
                Constants.Instance.ColorHelper.GetHexaFromInvertedColor(Color.FromArgb(shape.Line.ForeColor.RGB)) == hexaColor)
            {
                // The line is made visible and recoloured together.
                shape.Line.Visible = MsoTriState.msoTrue;
                shape.Line.ForeColor.RGB = GetArgbColor2();
            }
        }

        /// <summary>
        /// Builds an Office colour value by passing blue, green, red into Color.FromArgb(r, g, b),
        /// which puts red in the lowest byte, the order Office RGB values use. For example, #FF8000
        /// gives FromArgb(0, 128, 255), whose ToArgb is 0xFF0080FF, with FF as red in the low byte.
        /// </summary>
        private int GetArgbColor2()
        {
            return Color.FromArgb((int)NewColorB, (int)NewColorG, (int)NewColorR).ToArgb();
        }

        #endregion
    }
}
