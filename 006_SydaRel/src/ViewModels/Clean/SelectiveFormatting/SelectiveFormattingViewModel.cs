/*
 * Backs a dialog that formats every occurrence of a search text across the presentation. The user
 * chooses apply, remove or no change for bold, italic and underline, plus an optional new color.
 * OK stays disabled until a text is entered and at least one choice differs from no change. On OK,
 * every shape on every slide is passed to a SelectiveFormattingShapeAction that reads these
 * options from this object. The number of changes is then counted, a notification is shown, and
 * the dialog closes.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using GalaSoft.MvvmLight.Messaging;
using SydaRel.Model.Clean;
using SydaRel.Model.Helpers;
using SydaRel.Model.SelectiveFormatting;
using SydaRel.Model.ShapeAction;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Colors.ColorPalette;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using System.Collections.Generic;
using System.Windows.Input;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Clean.SelectiveFormatting
{
    internal class SelectiveFormattingViewModel : MainViewModel, IButtonColorPalette, IOkCancelCommand, ISelectiveFormattingOptions
    {
        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;

        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeColorProvider _colorProvider;
        private readonly INotificationManager _notificationManager;
        private string _textToFormat = string.Empty;
        private bool _boldApplyIsChecked;
        private bool _boldRemoveIsChecked;
        /// <summary>
        /// The no-change flags all start true, so OK is disabled when the dialog opens.
        /// </summary>
        private bool _boldNoChangeIsChecked = true;
        private bool _italicApplyIsChecked;
        private bool _italicRemoveIsChecked;
        private bool _italicNoChangeIsChecked = true;
        private bool _underlineApplyIsChecked;
        private bool _underlineRemoveIsChecked;
        private bool _underlineNoChangeIsChecked = true;
        private bool _colorApplyIsChecked;
        private bool _colorNoChangeIsChecked = true;
        private string _newHexaColor = string.Empty;

        public SelectiveFormattingViewModel(IOfficeColorManager colorManager, IOfficeColorProvider colorProvider, INotificationManager notificationManager, IAllSlideCheckerHelper allSlideCheckerHelper)
        {
            _colorManager = colorManager;
            _colorProvider = colorProvider;
            _notificationManager = notificationManager;
            _allSlideCheckerHelper = allSlideCheckerHelper;
            // The new color starts as the color manager's current color, stored as a string.
            NewHexaColor = colorManager.CurrentColor.ToString();
        }

        /// <summary>
        /// Computed on every read. The setters of TextToFormat and of each no-change flag raise its
        /// change notification, because IsOkEnabled reads only those values.
        /// </summary>
        public bool CanExecute => IsOkEnabled();

        #region Properties

        public string TextToFormat
        {
            get => _textToFormat;
            set
            {
                SetProperty(ref _textToFormat, value);
                // Notifies CanExecute after the text changes, so that the OK button is enabled or
                // disabled again.
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool BoldApplyIsChecked
        {
            get => _boldApplyIsChecked;
            set => SetProperty(ref _boldApplyIsChecked, value);
        }

        public bool BoldRemoveIsChecked
        {
            get => _boldRemoveIsChecked;
            set => SetProperty(ref _boldRemoveIsChecked, value);
        }

        public bool BoldNoChangeIsChecked
        {
            get => _boldNoChangeIsChecked;
            set
            {
                SetProperty(ref _boldNoChangeIsChecked, value);
                // Only the no-change setter raises CanExecute; the apply and remove setters in
                // this group do not.
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool ItalicApplyIsChecked
        {
            get => _italicApplyIsChecked;
            set => SetProperty(ref _italicApplyIsChecked, value);
        }

        public bool ItalicRemoveIsChecked
        {
            get => _italicRemoveIsChecked;
            set => SetProperty(ref _italicRemoveIsChecked, value);
        }

        public bool ItalicNoChangeIsChecked
        {
            get => _italicNoChangeIsChecked;
            set
            {
                SetProperty(ref _italicNoChangeIsChecked, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool UnderlineApplyIsChecked
        {
            get => _underlineApplyIsChecked;
            set => SetProperty(ref _underlineApplyIsChecked, value);
        }

        public bool UnderlineRemoveIsChecked
        {
            get => _underlineRemoveIsChecked;
            set => SetProperty(ref _underlineRemoveIsChecked, value);
        }

        public bool UnderlineNoChangeIsChecked
        {
            get => _underlineNoChangeIsChecked;
            set
            {
                SetProperty(ref _underlineNoChangeIsChecked, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool ColorApplyIsChecked
        {
            get => _colorApplyIsChecked;
            set => SetProperty(ref _colorApplyIsChecked, value);
        }

        public bool ColorNoChangeIsChecked
        {
            get => _colorNoChangeIsChecked;
            set
            {
                SetProperty(ref _colorNoChangeIsChecked, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public string NewHexaColor
        {
            get => _newHexaColor;
            set => SetProperty(ref _newHexaColor, value);
        }

        #endregion

        #region "COMMANDS/ACTIONS"

        private ICommand _newColorCommand;
        public ICommand NewColorCommand
        {
            get
            {
                // Built once on first access and reused afterwards.
                return _newColorCommand ?? (_newColorCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    // A null result leaves NewHexaColor unchanged.
                    var newColor = _colorProvider.SelectColor(true, ColorBackgroundStyle.NoBackground);
                    if (newColor != null)
                    {
                        NewHexaColor = newColor.ToString();
                    }
                }));
            }
        }

        private ICommand _okCommand;
        public ICommand OkCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    // Formatting runs to completion before the dialog closes.
                    LogHelper.Information("Running selective formatting");
                    SelectiveFormatting();
                    Close?.Invoke();
                }));
            }
        }

        private void SelectiveFormatting()
        {
            var nbrShapesUpdated = ApplySelectiveFormatting();
            // A count above zero gives a success notification with the count inserted into the
            // message and a display value of 7. Zero gives an information notification saying the
            // text was not found.
            _notificationManager.AddNotification(nbrShapesUpdated > 0
                ? new Notification($"{string.Format(Translations.NOTIFICATION_TEXT_EXECUTED_SUCCESSFULLY_THE_DESIRED_FORMAT_HAS_BEEN_APPLIED_X_TIMES, nbrShapesUpdated)}", Translations.NOTIFICATION_TITLE_EXECUTED_SUCCESSFULLY_THE_DESIRED_FORMAT_HAS_BEEN_APPLIED_X_TIMES, NotificationType.Success, 7)
                : new Notification(Translations.NOTIFICATION_TEXT_THIS_STRING_OF_CHARACTERS_WAS_NOT_FOUND_IN_THE_CURRENT_PRESENTATION, Translations.NOTIFICATION_TITLE_THIS_STRING_OF_CHARACTERS_WAS_NOT_FOUND_IN_THE_CURRENT_PRESENTATION, NotificationType.Information)
                , true);
        }

        internal int ApplySelectiveFormatting()
        {
            // The nine flags configure the shape traversal and are passed to ShapeActionManager
            // unchanged.
            var shapeActionManager = new ShapeActionManager(true, true, true, true, true, true, true, true, false);
            var listOfSlidesChanged = new List<CleanElement>();
            // Slides are indexed from 1 to Count inclusive; the slide count is read again on each
            // pass of the loop.
            for (var i = 1; i <= ConstantsPpt.Instance.Application.ActivePresentation.Slides2.Count; i++)
            {
                // Each slide gets its own CleanElement that records what the shape action changed.
                // It is added to the list even when nothing changed, and the helper below does the
                // counting.
                var cleanElement = new CleanElement(i);
                IPptSlide currentSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides2[i];
                // The shape action receives this view model as its options source, so it reads the
                // checkbox states and NewHexaColor from here.
                shapeActionManager.GoThroughAllShapes(currentSlide, new SelectiveFormattingShapeAction(this, _colorManager, cleanElement));
                listOfSlidesChanged.Add(cleanElement);
            }

            // The returned count is what SelectiveFormatting uses to choose between the success
            // and not-found messages.
            return _allSlideCheckerHelper.GetElementsChanged(listOfSlidesChanged);
        }

        #endregion

        #region "PRIVATE METHODS"

        private bool IsOkEnabled()
        {
            // If all four groups are set to no change, there is nothing to apply, so OK is
            // disabled.
            if (BoldNoChangeIsChecked && ItalicNoChangeIsChecked && UnderlineNoChangeIsChecked && ColorNoChangeIsChecked)
            {
                return false;
            }

            // Empty or whitespace-only text, for example "   ", also disables OK.
            if (string.IsNullOrWhiteSpace(TextToFormat))
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
