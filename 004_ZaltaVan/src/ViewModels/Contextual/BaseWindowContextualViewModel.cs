/*
 * Base for contextual windows that edit three colors (text, fill and outline) through one shared
 * current color. OnSelectionChange chooses which of the three the current color is bound to, and
 * setting PuColorCurrent copies the new value into that target. Each color setter also raises a
 * change for its HTML string form. SelectNewColor asks the color provider for a color, applies it
 * through PuColorCurrent and then calls the derived class's UpdateColors. CanClose is false while
 * the picker is open.
 */
using System.Windows.Input;
using A;
using ZaltaVan.Model.Office;
using PuCommon;
using PuCommon.Model;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Common;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Office;
using Log = PuCommon.Model.Logging.LogHelper;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Contextual
{
    public abstract class BaseWindowContextualViewModel : MainViewModel
    {
        private readonly IOfficeColorProvider _colorProvider;
        /// <summary>
        /// Exactly one of the three editing flags is true at any time. Text is the starting target,
        /// and OnSelectionChange switches the flags together.
        /// </summary>
        private bool _isEditingTextColor = true;
        private bool _isEditingFillColor;
        protected bool _canClose;
        protected PuColor _puColorCurrent;
        protected PuColor _puColorText;
        protected PuColor _puColorFill;
        private bool _isEditingOutlineColor;
        protected PuColor _puColorOutline;
        private ICommand _newColorCommand;

        protected BaseWindowContextualViewModel(IOfficeColorProvider colorProvider)
        {
            _colorProvider = colorProvider;
        }

        public bool CanClose
        {
            get => _canClose;
            set => _canClose = value;
        }

        public virtual void BeforeClose()
        {
        }

        public PuColor PuColorCurrent
        {
            get => _puColorCurrent;
            set
            {
                // The matching HTML property is raised only when the value actually changes.
                // Copying into the selected target always runs, and the target's own setter raises
                // changes only if its value differs.
                if (SetProperty(ref _puColorCurrent, value, G.V(25152)))
                    RaisePropertyChanged(G.V(25181));

                if (_isEditingTextColor)
                    PuColorText = _puColorCurrent;
                if (_isEditingFillColor)
                    PuColorFill = _puColorCurrent;
                if (_isEditingOutlineColor)
                    PuColorOutline = _puColorCurrent;
            }
        }

        public string CurrentHtmlColor => PuColorCurrent.ToString();

        public PuColor PuColorText
        {
            get => _puColorText;
            set
            {
                if (SetProperty(ref _puColorText, value, G.V(25214)))
                    RaisePropertyChanged(nameof(TextHtmlColor));
            }
        }

        public string TextHtmlColor => PuColorText.ToString();

        public PuColor PuColorFill
        {
            get => _puColorFill;
            set
            {
                if (SetProperty(ref _puColorFill, value, G.V(25237)))
                    RaisePropertyChanged(nameof(FillHtmlColor));
            }
        }

        public string FillHtmlColor => PuColorFill.ToString();

        public PuColor PuColorOutline
        {
            get => _puColorOutline;
            set
            {
                if (SetProperty(ref _puColorOutline, value, G.V(25260)))
                    RaisePropertyChanged(nameof(OutlineHtmlColor));
            }
        }

        public string OutlineHtmlColor => PuColorOutline.ToString();


        public ICommand NewColorCommand => _newColorCommand ?? (_newColorCommand = RelayCommandFactory
            .CreateRelayCommand(SelectNewColor));

        /// <summary>
        /// Index 0 selects text, 1 fill and 2 outline; any other index changes nothing and raises
        /// nothing. The backing field is assigned directly, which bypasses the setter's step of
        /// copying into the target.
        /// </summary>
        public void OnSelectionChange(int selectedIndex)
        {
            switch (selectedIndex)
            {
                case 0:
                    _puColorCurrent = _puColorText;
                    _isEditingTextColor = true;
                    _isEditingFillColor = false;
                    _isEditingOutlineColor = false;
                    break;
                case 1:
                    _puColorCurrent = _puColorFill;
                    _isEditingTextColor = false;
                    _isEditingFillColor = true;
                    _isEditingOutlineColor = false;
                    break;
                case 2:
                    _puColorCurrent = _puColorOutline;
                    _isEditingTextColor = false;
                    _isEditingFillColor = false;
                    _isEditingOutlineColor = true;
                    break;
                default:
                    return;
            }

            // This is raised unconditionally because the field assignment above skipped
            // SetProperty, so bindings would otherwise keep showing the previous target's color.
            RaisePropertyChangedMvvmLight(G.V(25152));
        }

        private void SelectNewColor()
        {
            try
            {
                // CanClose stays false while the provider's dialog is open, and the finally block
                // restores it even if selection throws.
                _canClose = false;
                var color = _colorProvider.SelectColor(
                    true,
                    ColorBackgroundStyle.Automatic);
                // Null means no color was chosen. An equal color is skipped so that no change
                // notifications fire.
                if (color != null && !color.Equals(PuColorCurrent)) PuColorCurrent = color;
            }
            finally
            {
                _canClose = true;
            }

            // This runs after CanClose is restored, even when the color was left unchanged.
            UpdateColors();
        }

        /// <summary>
        /// Derived windows supply the refresh logic; UpdateColors is called after each color pick.
        /// </summary>
        protected abstract void Update();

        protected abstract void UpdateColors();
    }
}
