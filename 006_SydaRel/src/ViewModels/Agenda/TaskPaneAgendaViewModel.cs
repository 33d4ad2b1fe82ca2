/*
 * Backs the agenda task pane for the active PowerPoint presentation. It turns the stored agenda
 * settings into bindable properties and keeps a tree of section and slide view models. It also
 * runs the commands that add, edit, move, re-level and remove sections through the agenda helper.
 * Most setters write a presentation tag and then call SoftUpdate, which rebuilds the tree from the
 * presentation and restores selection and expansion by section id; Update also regenerates the
 * agenda slides and clears UpdateNeeded. Initialize loads the settings, and while it runs the
 * _fromInitialization flag keeps margin writes and the pending-update flag from firing. The design
 * tab shows previews of exported table-of-contents and divider slides.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Services;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.COM;
using SydaRel.Model.COM.Extensions;
using SydaRel.Model.Exceptions;
using SydaRel.Model.Helpers;
using SydaRel.Model.Messages;
using SydaRel.Model.UserSettings;
using SydaRel.Views.Agenda;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Scientific;
using PuCommon.Model.Throttling;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using Exception = System.Exception;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.ViewModels.Agenda
{
    /// <summary>
    /// Implements the agenda state and design interfaces so it can register itself with the agenda
    /// state service in the constructor. IDisposable only releases the title-text throttler.
    /// </summary>
    internal class TaskPaneAgendaViewModel : MainViewModel, IAgendaStateUpdater, IAgendaDesignViewModel, IDisposable
    {
        private readonly IAgendaHelper _agendaHelper;
        private readonly IPuDialogService _dialogService;
        private readonly INotificationManager _notificationManager;
        private readonly IPresentationHelper _presentationHelper;
        private readonly IPptApplication _pptApplication;
        private readonly ISlideHelper _slideHelper;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Delays the tag writes and SoftUpdate that follow TitleText edits, so typing does not
        /// rebuild the agenda on every keystroke.
        /// </summary>
        private readonly Throttler _updateTitleTextThrottler;
        private readonly IUserSettingsManagerPpt _userSettingsManagerPpt;
        private readonly IVersionManager _versionManager;
        /// <summary>
        /// Level definitions handed to every section view model built here. IncreaseLevel appends
        /// to this same list, and EditSectionNumber replaces it with levels reloaded from user
        /// settings.
        /// </summary>
        private List<AgendaLevel> _agendaLevels;
        /// <summary>
        /// Position in _slidePreviews of the preview shown. LoadSlidePreview leaves it on the last
        /// added preview, or -1 when none was added.
        /// </summary>
        private int _currentSlidePreviewIndex;
        private const int ALL_SECTIONS_DIVIDER_OPTION_INDEX = 0;
        /// <summary>
        /// True only inside Initialize. Margin setters then skip serializing the designer, and
        /// SoftUpdate leaves UpdateNeeded alone, so loading stored values does not look like a user
        /// change.
        /// </summary>
        private bool _fromInitialization;
        private const int CURRENT_SECTION_DIVIDER_OPTION_INDEX = 1;
        /// <summary>
        /// Chooses the slot in _isTableOfContentsChecked and _isSectionNumbersChecked: 0 for
        /// all-sections mode, 1 for current-section mode. Each divider mode therefore remembers its
        /// own two checkbox values.
        /// </summary>
        private int _optionIndex;
        /// <summary>
        /// Each entry holds the preview image, its caption and whether the alignment controls apply
        /// to it. The list stays null until LoadSlidePreview first runs.
        /// </summary>
        private List<(BitmapImage, string, bool)> _slidePreviews;
        /// <summary>
        /// Default WPF view over SlideSections. It is recreated whenever a new list is assigned,
        /// which drops any filter set on the old view.
        /// </summary>
        private ICollectionView _slideSectionsView;
        private bool _isTaskPaneInitialized;
        private bool _showAllSlideTitles;
        /// <summary>
        /// The margin fields hold slider positions measured from the left and top edges. The right
        /// and bottom designer margins are distances from the opposite edges and are converted in
        /// the setters.
        /// </summary>
        private float _marginLeft;
        private float _marginRightPosition;
        private float _marginBottomPosition;
        private float _marginTop;
        private bool _isAgendaAlignmentVisible;
        private bool _isTableChecked;
        private bool _updateNeeded;
        private List<PuSlideSectionViewModel> _slideSections;
        private ICommand _updateCommand;
        private ICommand _newSectionCommand;
        private ICommand _removeSectionCommand;
        private ICommand _toggleEditModeCommand;
        private ICommand _selectAndToggleEditModeCommand;
        private ICommand _closeEditModeCommand;
        private ICommand _editSectionCommand;
        private ICommand _moveUpCommand;
        private ICommand _moveDownCommand;
        private ICommand _increaseLevelCommand;
        private ICommand _decreaseLevelCommand;
        private bool _isDesignChecked;
        private string _titleText;
        private bool _isAllSectionsDividerChecked;
        private bool _isCurrentSectionDividerChecked;
        private readonly bool[] _isTableOfContentsChecked = new bool[2];
        private bool _isShowSlideNumbersChecked;
        private readonly bool[] _isSectionNumbersChecked = new bool[2];
        private BreadcrumbOption _breadcrumbOption;
        private AgendaAlignment _agendaAlignment;
        private bool _onlyShowSubSectionsForCurrentSection;
        private string _selectedSlidePreviewName;
        private TableOfContentType _tableOfContentsStyle;
        private ICommand _editSectionNumberCommand;
        private RelayCommand _nextSlidePreviewCommand;
        private RelayCommand _previousSlidePreviewCommand;

        /// <summary>
        /// Service lookups happen in the order shown. The agenda state service is optional because
        /// of the null-conditional call, but the other services are used without null checks.
        /// </summary>
        public TaskPaneAgendaViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IMessenger>())
        {
            _versionManager = serviceProvider.GetService<IVersionManager>();
            _updateTitleTextThrottler = new Throttler(100);
            serviceProvider.GetService<SydaRel.Model.Agenda.IAgendaStateService>()?.Register(this);
            MessengerInstance.Register<AgendaMessages>(this, OnAgendaChanged);
            _userSettingsManagerPpt = serviceProvider.GetService<IUserSettingsManagerPpt>();
            _dialogService = serviceProvider.GetService<IPuDialogService>();
            _undoService = serviceProvider.GetService<IOfficeUndoService>();
            _pptApplication = serviceProvider.GetService<IPptApplicationProvider>().PptApplication;
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _agendaHelper = serviceProvider.GetService<IAgendaHelper>();
            _slideHelper = serviceProvider.GetService<ISlideHelper>();
            _presentationHelper = serviceProvider.GetService<IPresentationHelper>();

            // Slide size is read once here from the active presentation and drives SlideRatio and
            // the right and bottom margin conversions.
            SlideWidth = _pptApplication.ActivePresentation.SlideWidth;
            SlideHeight = _pptApplication.ActivePresentation.SlideHeight;
        }

        public string AgendaHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022372-agenda");
        public bool IsTaskPaneInitialized
        {
            get => _isTaskPaneInitialized;
            set => SetProperty(ref _isTaskPaneInitialized, value);
        }
        public bool ShowAllSlideTitles
        {
            get => _showAllSlideTitles;
            set
            {
                // The titles are shown or hidden only when the value actually changes, because
                // SetProperty returns false for an equal value.
                if (SetProperty(ref _showAllSlideTitles, value))
                {
                    ShowHideAllSlideTitles(value);
                }
            }
        }

        public float SlideWidth { get; }
        public float SlideHeight { get; }
        public float SlideRatio => SlideWidth / SlideHeight;
        public float MinRangeSliderWidth => MIN_RANGE_SLIDER_WIDTH;

        /// <summary>
        /// Keeps the minimum slider box at the slide's aspect ratio. For a 960 by 540 slide the
        /// ratio is about 1.778, so the height is 200 / 1.778 = 112.5.
        /// </summary>
        public float MinRangeSliderHeight => MIN_RANGE_SLIDER_WIDTH / SlideRatio;
        private const float MIN_RANGE_SLIDER_WIDTH = 200;

        public BitmapImage SlidePreview
        {
            get
            {
                // Once previews are loaded, an empty list yields no image instead of an index
                // error.
                if (_slidePreviews.Count == 0)
                {
                    return null;
                }

                // Math.Min clamps a stale index. With index 3 and two previews, item 1 is
                // returned.
                return _slidePreviews[Math.Min(_currentSlidePreviewIndex, _slidePreviews.Count - 1)].Item1;
            }
        }

        public float MarginLeft
        {
            get => _marginLeft;
            // SetAgendaSettingProperty turns any failure in this block into a notification, so the
            // field may already hold the new value when a later step fails.
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _marginLeft, value);
                var agendaSettings = GetAgendaSettings();
                // The design base for the style in user settings is changed in place inside the
                // designer that GetAgendaSettings returned. That same designer object is then
                // serialized.
                var designBase = GetAgendaTableOfContentDesignBase(
                    TableOfContentCreatorBase.GetStyleType(_userSettingsManagerPpt.TableOfContentType),
                    agendaSettings.AgendaDesigner);

                // A tolerance of 0.001 treats values that are equal up to float noise as
                // unchanged. This avoids serializing and flagging an update when the slider only
                // echoes the stored margin.
                if (designBase.MarginLeft.EqualsTo(value, 0.001f))
                {
                    return;
                }

                designBase.MarginLeft = value;

                // During Initialize the value is stored on the design base but not serialized, and
                // no pending update is signalled.
                if (!_fromInitialization)
                {
                    _agendaHelper.SerializeAgendaDesigner(agendaSettings.AgendaDesigner);
                    UpdateNeeded = true;
                }
            });
        }

        public float MarginRightPosition
        {
            get => _marginRightPosition;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _marginRightPosition, value);
                var agendaSettings = GetAgendaSettings();
                var designBase = GetAgendaTableOfContentDesignBase(
                    TableOfContentCreatorBase.GetStyleType(_userSettingsManagerPpt.TableOfContentType),
                    agendaSettings.AgendaDesigner);

                // The property is a position from the left edge, while the designer stores the
                // distance from the right edge. With SlideWidth 960 and position 900, MarginRight
                // becomes 60.
                if (designBase.MarginRight.EqualsTo(SlideWidth - value, 0.001f))
                {
                    return;
                }

                designBase.MarginRight = SlideWidth - value;

                if (!_fromInitialization)
                {
                    _agendaHelper.SerializeAgendaDesigner(agendaSettings.AgendaDesigner);
                    UpdateNeeded = true;
                }
            });
        }

        public float MarginBottomPosition
        {
            get => _marginBottomPosition;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _marginBottomPosition, value);
                var agendaSettings = GetAgendaSettings();
                var designBase = GetAgendaTableOfContentDesignBase(
                    TableOfContentCreatorBase.GetStyleType(_userSettingsManagerPpt.TableOfContentType),
                    agendaSettings.AgendaDesigner);

                // Converts like the right margin, but against SlideHeight. With height 540 and
                // position 500, MarginBottom is 40.
                if (designBase.MarginBottom.EqualsTo(SlideHeight - value, 0.001f))
                {
                    return;
                }

                designBase.MarginBottom = SlideHeight - value;

                if (!_fromInitialization)
                {
                    _agendaHelper.SerializeAgendaDesigner(agendaSettings.AgendaDesigner);
                    UpdateNeeded = true;
                }
            });
        }

        public float MarginTop
        {
            get => _marginTop;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _marginTop, value);
                var agendaSettings = GetAgendaSettings();
                var designBase =
                    GetAgendaTableOfContentDesignBase(
                        TableOfContentCreatorBase.GetStyleType(_userSettingsManagerPpt.TableOfContentType),
                        agendaSettings.AgendaDesigner);

                if (designBase.MarginTop.EqualsTo(value, 0.001f))
                {
                    return;
                }

                designBase.MarginTop = value;

                if (!_fromInitialization)
                {
                    _agendaHelper.SerializeAgendaDesigner(agendaSettings.AgendaDesigner);
                    UpdateNeeded = true;
                }
            });
        }

        /// <summary>
        /// True only when the tree contains at least one real section. Plain slide entries do not
        /// count.
        /// </summary>
        public bool HasSectionsDefined => SlideSections is not null && SlideSections.Any(s => s.IsSection);
        public bool IsAgendaAlignmentVisible
        {
            get => _isAgendaAlignmentVisible;
            set => SetProperty(ref _isAgendaAlignmentVisible, value);
        }
        
        public void Dispose()
        {
            _updateTitleTextThrottler.Dispose();
        }

        private void ShowHideAllSlideTitles(bool slideTitlesAreShown)
        {
            // The filter goes on the collection view first. The expand state is then set on the
            // sections that remain.
            FilterSlideSections(slideTitlesAreShown);
            if (SlideSections is null)
            {
                return;
            }

            RecursiveExecuteOnAllSections(
                sectionVm => { CollapseOrExpandSections(sectionVm, slideTitlesAreShown); });
        }

        private void FilterSlideSections(bool slideTitlesAreShown)
        {
            if (SlideSections is null)
            {
                return;
            }

            if (slideTitlesAreShown)
            {
                // Assigning a null filter makes the view show every item again.
                _slideSectionsView.Filter = null;
            }
            else
            {
                // When titles are hidden, only section entries pass the filter, so slide rows
                // disappear from the list.
                _slideSectionsView.Filter = o => ((PuSlideSectionViewModel)o).IsSection;
            }
        }

        private static void CollapseOrExpandSections(
            PuSlideSectionViewModel slideSection,
            bool slideTitlesAreShown)
        {
            // Only sections are touched. Slide entries have no expand state here.
            if (!slideSection.IsSection)
            {
                return;
            }

            // Only sections whose children are all slides are expanded or collapsed to match the
            // toggle. A section with no children also qualifies, because All is true on an empty
            // list. Sections that contain sub-sections keep their state.
            if (slideSection is PuAgendaSectionViewModel agendaSectionVm &&
                agendaSectionVm.Children.All(s => !s.IsSection))
            {
                agendaSectionVm.IsExpandedSection = slideTitlesAreShown;
            }
        }

        internal void Initialize()
        {
            // The finally block clears the flag even if loading throws, so later edits are treated
            // as user changes again.
            _fromInitialization = true;
            try
            {
                InitializeImpl();
            }
            finally
            {
                _fromInitialization = false;
            }
        }

        private void InitializeImpl()
        {
            var agendaSettings = _agendaHelper.GetAgendaSettings();

            _isCurrentSectionDividerChecked = agendaSettings.IsDividersChecked;
            // Each value is written to its backing field and then announced directly. Going
            // through the public setters would write tags and trigger rebuilds while the settings
            // are still being loaded.
            RaisePropertyChangedMvvmLight("IsCurrentSectionDividerChecked");

            _isAllSectionsDividerChecked = agendaSettings.IsTableOfContentChecked;
            RaisePropertyChangedMvvmLight("IsAllSectionsDividerChecked");

            // Stored settings choose the divider mode. Table-of-contents checked selects slot 0,
            // otherwise slot 1, and only that slot of each two-slot array is filled from the
            // stored values.
            _optionIndex = agendaSettings.IsTableOfContentChecked ? 0 : 1;

            _isTableOfContentsChecked[_optionIndex] = agendaSettings.IsCreateCoverPageChecked;
            RaisePropertyChangedMvvmLight("IsCreateTableOfContentsChecked");

            _isShowSlideNumbersChecked = agendaSettings.IsShowSlideNumbersChecked;
            RaisePropertyChangedMvvmLight("IsShowSlideNumbersChecked");

            _isSectionNumbersChecked[_optionIndex] = agendaSettings.IsShowSectionNumbersChecked;
            RaisePropertyChangedMvvmLight("IsShowSectionNumbersChecked");

            _breadcrumbOption = agendaSettings.BreadcrumbOption;
            RaisePropertyChangedMvvmLight("BreadcrumbOption");
            _titleText = agendaSettings.TitleText;
            RaisePropertyChangedMvvmLight("TitleText");

            _onlyShowSubSectionsForCurrentSection = agendaSettings.OnlyShowSubSectionsForCurrentSection;
            RaisePropertyChangedMvvmLight("OnlyShowSubSectionsForCurrentSection");

            RaisePropertyChangedMvvmLight("HasTableOfContent");

            _agendaLevels = agendaSettings.AgendaLevels;

            _breadcrumbOption = agendaSettings.BreadcrumbOption;
            RaisePropertyChangedMvvmLight("BreadcrumbOption");

            _tableOfContentsStyle = agendaSettings.TableOfContentType;
            // A stored type of None falls back to the style in user settings, because
            // GetAgendaTableOfContentDesignBase throws for types it does not map.
            if (_tableOfContentsStyle is TableOfContentType.None)
                _tableOfContentsStyle = _userSettingsManagerPpt.TableOfContentType;
            RaisePropertyChangedMvvmLight("TableOfContentsStyle");

            var agendaTableOfContentDesignBase =
                GetAgendaTableOfContentDesignBase(
                    TableOfContentCreatorBase.GetStyleType(_tableOfContentsStyle),
                    agendaSettings.AgendaDesigner);
            _agendaAlignment = agendaTableOfContentDesignBase.AgendaAlignment;
            RaisePropertyChangedMvvmLight("AgendaAlignment");

            // Short-circuit evaluation means the auto-import prompt appears only when the
            // presentation has no agenda. SoftUpdate runs when an agenda exists or the import did
            // not happen. After a successful import, Update has already rebuilt the tree, so only
            // the margins are loaded.
            if (_agendaHelper.PresentationHasAgenda() || !TryAutogenerateAgenda())
            {
                SoftUpdate();
            }
            else
            {
                InitializeMargins(TableOfContentCreatorBase.GetStyleType(_tableOfContentsStyle));
            }

            // When SlideSections is null, the null-conditional makes the expression null and ??
            // yields false, so nothing changes. A tree with entries but no sections clears the
            // pending-update flag, because there is nothing to regenerate.
            if (!SlideSections?.Any(s => s.IsSection) ?? false)
            {
                UpdateNeeded = false;
            }
            
            IsAgendaAlignmentVisible = IsAllSectionsDividerChecked;
        }

        private bool TryAutogenerateAgenda()
        {
            // Offers the import only when PowerPoint has more than one section. The dialog's
            // default button is Yes.
            if (ConstantsPpt.Instance.Application.ActivePresentation.SectionProperties.Count > 1 &&
                MessageBoxResult.Yes == _dialogService.MessageBox(Translations.MESSAGE_BOX_TEXT_THIS_PRESENTATION_CONTAINS_POWERPOINT_SECTIONS_ALREADY_WOULD_YOU_LIKE_TO_IMPORT_THEM_IN_THE_POWER_USER_AGENDA,
                    Translations.MESSAGE_BOX_TITLE_THIS_PRESENTATION_CONTAINS_POWERPOINT_SECTIONS_ALREADY_WOULD_YOU_LIKE_TO_IMPORT_THEM_IN_THE_POWER_USER_AGENDA,
                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes))
            {
                // Update regenerates the agenda slides for the sections just created, and that
                // call also clears UpdateNeeded.
                CreateAgendaSectionsFromPptSections(ConstantsPpt.Instance.Application.ActivePresentation);
                Update();
                return true;
            }

            return false;
        }

        private void CreateAgendaSectionsFromPptSections(IPptPresentation presentation)
        {
            // Starts at section 2, so the first PowerPoint section gets no agenda section. Each
            // index is read anew on every pass, so slides inserted by earlier passes are taken
            // into account.
            for (var sectionIndex = 2; sectionIndex <= presentation.SectionProperties.Count; sectionIndex++)
            {
                var slideIndex = presentation.SectionProperties.FirstSlide(sectionIndex);
                var sectionName = presentation.SectionProperties.Name(sectionIndex);
                // A FirstSlide result of -1 is treated as no slide, and the divider is appended
                // after the last slide instead. With 10 slides it goes to index 11.
                if (slideIndex == -1)
                {
                    slideIndex = presentation.Slides.Count + 1;
                }

                CreateNewSection(slideIndex, sectionName);
            }
        }

        private void InitializeMargins(TableOfContentType tableOfContentType)
        {
            var agendaSettings = GetAgendaSettings();
            var agendaTableOfContentDesignBase = GetAgendaTableOfContentDesignBase(tableOfContentType,
                agendaSettings.AgendaDesigner);

            // Converts stored margins back to slider positions and rounds each to a whole number.
            // A right margin of 60.4 on a 960-wide slide gives round(899.6) = 900. The setters
            // then compare the rounded value with the stored one.
            MarginRightPosition = (float)Math.Round(SlideWidth - agendaTableOfContentDesignBase.MarginRight);
            MarginLeft = (float)Math.Round(agendaTableOfContentDesignBase.MarginLeft);
            MarginBottomPosition = (float)Math.Round(SlideHeight - agendaTableOfContentDesignBase.MarginBottom);
            MarginTop = (float)Math.Round(agendaTableOfContentDesignBase.MarginTop);
        }

        private static AgendaTableOfContentDesignBase GetAgendaTableOfContentDesignBase(
            TableOfContentType tableOfContentType,
            AgendaDesigner agendaDesigner)
        {
            // Only three table-of-contents types have design settings. Any other value, None
            // included, throws InvalidEnumArgumentException.
            return tableOfContentType switch
            {
                TableOfContentType.TableOfContent1 => agendaDesigner.TableOfContent1,
                TableOfContentType.TableOfContent3Linear => agendaDesigner.TableOfContent3,
                TableOfContentType.TableOfContent4Circle => agendaDesigner.TableOfContent4,
                _ =>
                    throw new InvalidEnumArgumentException(
                        $"Table of content type not supported '{tableOfContentType}'")
            };
        }

        public PuSlideSectionViewModel SelectedSection { get; set; }

        /// <summary>
        /// The HTML colour highlights the update control while an update is pending. Otherwise the
        /// control is transparent.
        /// </summary>
        public PuColor UpdateColor => UpdateNeeded
            ? PuColor.CreateFromHtmlColor("#EA6D49")
            : PuColor.CreateFromGdi(System.Drawing.Color.Transparent);

        public bool IsTableChecked
        {
            get => _isTableChecked;
            set => SetProperty(ref _isTableChecked, value);
        }

        public bool UpdateNeeded
        {
            get => _updateNeeded;
            set
            {
                // UpdateColor is announced even when the value did not change. SetProperty's
                // result is not checked here.
                SetProperty(ref _updateNeeded, value);
                RaisePropertyChangedMvvmLight("UpdateColor");
            }
        }

        public bool HasSelection => SelectedSection is not null;

        public List<PuSlideSectionViewModel> SlideSections
        {
            get => _slideSections;
            private set
            {
                // A new default view is fetched only for a different list instance. The filter has
                // to be reapplied afterwards, which SoftUpdate does.
                if (SetProperty(ref _slideSections, value))
                {
                    _slideSectionsView = CollectionViewSource.GetDefaultView(value);
                }
            }
        }

        /// <summary>
        /// Selection callback passed to every section view model. A selected item becomes
        /// SelectedSection, and deselecting the current one, matched by Id, clears it.
        /// </summary>
        private void OnIsSelectedChange(object sender, PuSlideSectionViewModel e)
        {
            if (e.IsSelectedSection)
            {
                SelectedSection = e;
            }
            else if (HasSelection && e.Id == SelectedSection.Id)
            {
                SelectedSection = null;
            }

            RaisePropertyChangedMvvmLight("HasSelection");
        }

        /// <summary>
        /// Rebuilds the tree, has the helper regenerate the agenda slides, then rebuilds again so
        /// the tree reflects the new slides.
        /// </summary>
        private void Update()
        {
            try
            {
                SoftUpdate();
                _agendaHelper.Update(OnIsSelectedChange);
                SoftUpdate();
                MessengerInstance.Send(AgendaMessages.DesignChanged);
                // Cleared last because SoftUpdate sets UpdateNeeded to true outside
                // initialization.
                UpdateNeeded = false;
            }
            catch (AgendaException ex)
            {
                // On an AgendaException the error is shown as a notification, and UpdateNeeded
                // keeps its earlier value.
                _notificationManager.AddErrorNotification(ex, true);
            }
        }

        /// <summary>
        /// Builds a settings snapshot from the current property values. Style and levels come from
        /// user settings and the designer from the helper, so the margin setters can edit and
        /// serialize that designer.
        /// </summary>
        private AgendaSettings GetAgendaSettings()
        {
            var tableOfContentsStyle = TableOfContentCreatorBase.GetStyleType(_userSettingsManagerPpt.TableOfContentType);
            var agendaLevels = _agendaHelper.GetAgendaLevels(_userSettingsManagerPpt.AgendaLevels);

            return new AgendaSettings(
                IsAllSectionsDividerChecked, tableOfContentsStyle,
                TitleText, IsCurrentSectionDividerChecked,
                IsCreateTableOfContentsChecked, IsShowSlideNumbersChecked, IsShowSectionNumbersChecked,
                OnlyShowSubSectionsForCurrentSection, BreadcrumbOption, agendaLevels, _agendaHelper.GetAgendaDesigner());
        }

        internal void SoftUpdate()
        {
            var updatedSlideSections =
                _agendaHelper.CreateAgendaSlidesAndSectionsViewModels(OnIsSelectedChange, _agendaLevels);

            // One cleanup attempt is made. If duplicates remain, the method returns early and the
            // existing tree, selection and filter are left as they were.
            if (_agendaHelper.HasDuplicates(updatedSlideSections))
            {
                LogHelper.Debug("Agenda has duplicates - attempt to remove duplicates.");
                _agendaHelper.TryManageDuplicates(updatedSlideSections, OnIsSelectedChange);
                updatedSlideSections =
                    _agendaHelper.CreateAgendaSlidesAndSectionsViewModels(OnIsSelectedChange, _agendaLevels);
                if (_agendaHelper.HasDuplicates(updatedSlideSections))
                {
                    LogHelper.Warning("Attempt to remove duplicates failed: agenda still has duplicates.");
                    return;
                }
            }

            // Selection and expansion are kept as ids, because the rebuilt tree holds new view
            // model instances.
            var selectedSectionId = string.Empty;
            if (HasSelection)
            {
                selectedSectionId = SelectedSection.Id;
            }

            var expandedSectionsIds = new List<string>();
            if (SlideSections is not null)
            {
                expandedSectionsIds = _agendaHelper.GetExpandedSectionsIds(SlideSections);
            }

            SlideSections = _agendaHelper.GetOrderedSections(updatedSlideSections, expandedSectionsIds);
            RaisePropertyChangedMvvmLight("HasSectionsDefined");

            // Every rebuild outside initialization marks the agenda slides as out of date until
            // Update runs.
            if (!_fromInitialization)
                UpdateNeeded = true;

            if (!string.IsNullOrEmpty(selectedSectionId))
            {
                // Reselecting by id goes through IsSelectedSection, which raises the
                // OnIsSelectedChange callback. That callback updates SelectedSection to the new
                // instance.
                RecursiveExecuteOnAllSections(section =>
                {
                    if (section.Id == selectedSectionId)
                    {
                        section.IsSelectedSection = true;
                    }
                });
            }

            // Reloads margins for the user-settings style. The filter is then reapplied, because
            // the new list has a fresh default view without it.
            InitializeMargins(TableOfContentCreatorBase.GetStyleType(_userSettingsManagerPpt.TableOfContentType));
            FilterSlideSections(ShowAllSlideTitles);
        }

        /// <summary>
        /// Each command is created on first access and cached by ??=, so bindings always see the
        /// same instance.
        /// </summary>
        public ICommand UpdateCommand => _updateCommand ??= RelayCommandFactory.CreateRelayCommand(() => Update());
        public ICommand NewSectionCommand => _newSectionCommand ??= RelayCommandFactory.CreateRelayCommand(CreateNewSection);

        public ICommand RemoveSectionCommand =>
            _removeSectionCommand ??= RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(RemoveSection);

        public ICommand ToggleEditModeCommand =>
            _toggleEditModeCommand ??= RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(ToggleEditModeSection);

        public ICommand SelectAndToggleEditModeCommand =>
            _selectAndToggleEditModeCommand ??= RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(
                SelectAndToggleEditModeSection);

        public ICommand CloseEditModeCommand => _closeEditModeCommand ??=
            RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(CloseEditModeSection);

        public ICommand EditSectionCommand
        {
            get
            {
                return _editSectionCommand ??= RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(
                    section => { EditSection(section, out _); });
            }
        }

        public ICommand MoveUpCommand =>
            _moveUpCommand ??= RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(MoveUp);

        public ICommand MoveDownCommand =>
            _moveDownCommand ??= RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(MoveDown);

        public ICommand IncreaseLevelCommand =>
            _increaseLevelCommand ??= RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(IncreaseLevel);

        public ICommand DecreaseLevelCommand =>
            _decreaseLevelCommand ??= RelayCommandFactory.CreateRelayCommand<PuSlideSectionViewModel>(DecreaseLevel);

        /// <summary>
        /// OnlyRemoveSection may already rebuild on its error path, but the tree is rebuilt here in
        /// every case to drop the removed section.
        /// </summary>
        private void RemoveSection(PuSlideSectionViewModel section)
        {
            OnlyRemoveSection(section);
            SoftUpdate();
        }

        internal void OnlyRemoveSection(PuSlideSectionViewModel section)
        {
            try
            {
                // Deleting the section inside a named undo transaction lets the removal be undone
                // as one step.
                using (_undoService.GetUndoEntriesTransaction(Translations.REMOVE_SECTION))
                {
                    _undoService.SaveState();
                    var slide = section.GetSlide();
                    _agendaHelper.DeleteAgendaSlide(slide);
                }
            }
            catch (SlideSectionDeletedException)
            {
                SoftUpdate();
            }
        }

        /// <summary>
        /// Passes false, so open edits are dropped with a rebuild instead of being committed.
        /// </summary>
        internal void CloseEditModeSection(PuSlideSectionViewModel section)
        {
            ToggleEditModeSection(section, false);
        }

        internal void SelectAndToggleEditModeSection(PuSlideSectionViewModel section)
        {
            // Selecting first makes this section the SelectedSection before edit mode is toggled.
            section.IsSelectedSection = true;
            ToggleEditModeSection(section);
        }

        internal void ToggleEditModeSection(PuSlideSectionViewModel section)
        {
            ToggleEditModeSection(section, true);
        }

        internal void ToggleEditModeSection(PuSlideSectionViewModel section, bool shouldEdit)
        {
            // A null argument falls back to the current selection.
            section ??= SelectedSection;
            // The target state is computed before RemoveEditMode clears edit mode everywhere. A
            // section that was being edited therefore leaves edit mode, and one that was not
            // enters it.
            var newEditMode = !section.IsEditMode;
            if (newEditMode && !section.CanEdit)
            {
                return;
            }

            // Commits or drops every open edit before a new one starts, so at most one section
            // stays in edit mode after this call.
            RemoveEditMode(shouldEdit, out var referenceUpdated);

            if (newEditMode)
            {
                // A rebuild during RemoveEditMode replaced the view models, so the section is
                // found again by Id. If it no longer exists, nothing enters edit mode.
                if (referenceUpdated)
                {
                    section = GetUpdatedSectionReference(section.Id);
                    if (section is null)
                    {
                        return;
                    }
                }

                section.IsEditMode = true;
                section.SetIsFocus = true;
            }
        }

        /// <summary>
        /// Searches the whole tree, nested sections included. With duplicate ids the last match
        /// wins, and null is returned when no entry matches.
        /// </summary>
        private PuSlideSectionViewModel GetUpdatedSectionReference(string sectionId)
        {
            PuSlideSectionViewModel section = null;
            RecursiveExecuteOnSections(s =>
            {
                if (s.Id == sectionId)
                {
                    section = s;
                }
            }, SlideSections);
            return section;
        }

        /// <summary>
        /// Visits every entry. With shouldEdit, open edits are committed through EditSection, and
        /// referenceUpdated reports any rebuild. Without it, SoftUpdate runs for each visited entry
        /// and referenceUpdated is always true.
        /// </summary>
        private void RemoveEditMode(bool shouldEdit, out bool referenceUpdated)
        {
            var referenceUpdatedInForeach = false;
            RecursiveExecuteOnAllSections(
                section =>
                {
                    if (section.IsEditMode)
                    {
                        if (shouldEdit)
                        {
                            EditSection(section, out var sectionReferenceUpdated);
                            if (sectionReferenceUpdated)
                            {
                                referenceUpdatedInForeach = true;
                            }
                        }
                    }

                    section.IsEditMode = false;
                    section.SetIsFocus = false;

                    if (!shouldEdit)
                    {
                        SoftUpdate();
                        referenceUpdatedInForeach = true;
                    }
                });
            referenceUpdated = referenceUpdatedInForeach;
        }

        /// <summary>
        /// The view model reports whether its edit changed the section references. If it did, the
        /// tree is rebuilt inside the same undo transaction.
        /// </summary>
        private void EditSection(PuSlideSectionViewModel section, out bool referenceUpdated)
        {
            try
            {
                using (_undoService.GetUndoEntriesTransaction(Translations.EDIT_SECTION))
                {
                    _undoService.SaveState();
                    referenceUpdated = section.EditSection();
                    if (referenceUpdated)
                    {
                        SoftUpdate();
                    }
                }
            }
            catch (SlideSectionDeletedException)
            {
                SoftUpdate();
                referenceUpdated = true;
            }
        }

        private void MoveUp(PuSlideSectionViewModel section)
        {
            using (_undoService.GetUndoEntriesTransaction(Translations.MOVE_SECTION_UP))
            {
                _undoService.SaveState();
                // Rebuilding before the move lets the helper work from the presentation's current
                // state. The second rebuild shows the result, and both happen inside one undo
                // step.
                SoftUpdate();
                _agendaHelper.MoveSectionUp(section, _pptApplication);
                SoftUpdate();
            }
        }

        private void MoveDown(PuSlideSectionViewModel section)
        {
            using (_undoService.GetUndoEntriesTransaction(Translations.MOVE_SECTION_DOWN))
            {
                _undoService.SaveState();
                SoftUpdate();
                _agendaHelper.MoveSectionDown(section, _pptApplication);
                SoftUpdate();
            }
        }

        /// <summary>
        /// Only agenda sections have levels. Plain slide entries are ignored.
        /// </summary>
        private void IncreaseLevel(PuSlideSectionViewModel section)
        {
            if (section is not PuAgendaSectionViewModel agendaSection)
            {
                return;
            }

            IncreaseLevel(agendaSection);
        }

        private void IncreaseLevel(PuAgendaSectionViewModel agendaSection)
        {
            try
            {
                agendaSection.IncreaseLevel();
                // When the new level equals the number of defined levels, no definition exists for
                // it yet. With three levels and a section moved to level 3, a fourth level is
                // created and saved to user settings and the presentation.
                if (agendaSection.Level == _agendaLevels.Count)
                {
                    var newLevel = AgendaLevelHelper.CreateNewLevel(_agendaLevels, _agendaLevels.Count);
                    _agendaLevels.Add(newLevel);
                    AgendaLevelHelper.SaveLevels(_agendaLevels, _userSettingsManagerPpt, _pptApplication.ActivePresentation);
                }

                SoftUpdate();
            }
            catch (SlideSectionDeletedException)
            {
                SoftUpdate();
            }
        }

        private void DecreaseLevel(PuSlideSectionViewModel section)
        {
            if (section is not PuAgendaSectionViewModel agendaSection)
            {
                return;
            }

            DecreaseLevel(agendaSection);
        }
        
        /// <summary>
        /// No new level definition is needed when lowering a level, so only the tree is rebuilt.
        /// </summary>
        private void DecreaseLevel(PuAgendaSectionViewModel agendaSection)
        {
            try
            {
                agendaSection.DecreaseLevel();
                SoftUpdate();
            }
            catch (SlideSectionDeletedException)
            {
                SoftUpdate();
            }
        }

        private void CreateNewSection()
        {
            using (_undoService.GetUndoEntriesTransaction(Translations.ADD_NEW_SECTION))
            {
                _undoService.SaveState();
                int newSlideIndex;
                try
                {
                    // Inserts after the active slide. If PowerPoint throws, for example with no
                    // active slide, the new section goes first.
                    newSlideIndex = _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex + 1;
                }
                catch (PuOfficeComWrapper.Ppt.Exceptions.PowerPointException)
                {
                    newSlideIndex = 1;
                }

                try
                {
                    var newSection = CreateNewSection(newSlideIndex, Translations.NEW_SECTION);
                    // Goes to the new divider slide before rebuilding, so the inserted slide is
                    // shown.
                    _presentationHelper.GoToSlide(newSection.SlideIndex);
                    SoftUpdate();
                }
                catch (AgendaException ex)
                {
                    _notificationManager.AddErrorNotification(ex, true);
                }
            }
        }

        private PuAgendaSectionViewModel CreateNewSection(int newSlideIndex, string sectionName)
        {
            // The slide is created first, so its id and index can be given to the new view model.
            var newSlide = _agendaHelper.OnlyCreateSlide(newSlideIndex, GetNewSectionLayout());
            // One upper-case GUID string serves as both id arguments. The section starts at level
            // 0 under a new root.
            var sectionId = Guid.NewGuid().ToString().ToUpper();
            var newSection = new PuAgendaSectionViewModel(sectionId, sectionName, 0, newSlide.SlideId,
                newSlide.SlideIndex, sectionId, new RootSectionViewModel(), OnIsSelectedChange, _agendaLevels, _versionManager,
                _agendaHelper, _presentationHelper);
            var agendaSettings = GetAgendaSettings();
            var agendaCreatorBaseForCustomLayout =
                _agendaHelper.GetAgendaCreatorBaseForCustomLayout(IsCurrentSectionDividerChecked, agendaSettings,
                    newSection);
            // Applies the layout picked for the current divider settings. The section is then
            // tagged on the slide, so later rebuilds can find it.
            _agendaHelper.UpdateSlideLayout(newSlide, agendaCreatorBaseForCustomLayout);
            newSection.SetTag(newSlide);
            return newSection;
        }

        private CustomLayout GetNewSectionLayout()
        {
            try
            {
                // Reuses the active slide's layout. On a PowerPoint error it falls back to the
                // first custom layout of the slide master; the collection index is 1-based.
                return _pptApplication.ActiveWindow2.ActiveSlide.CustomLayout;
            }
            catch (PuOfficeComWrapper.Ppt.Exceptions.PowerPointException)
            {
                return _pptApplication.ActivePresentation.SlideMaster.CustomLayouts[1];
            }
        }

        private void RecursiveExecuteOnAllSections(Action<PuSlideSectionViewModel> action)
        {
            RecursiveExecuteOnSections(action, SlideSections);
        }

        /// <summary>
        /// Depth-first, visiting each parent before its children. Only entries implementing
        /// IAgendaSection with HasChildren are descended into.
        /// </summary>
        private static void RecursiveExecuteOnSections(Action<PuSlideSectionViewModel> action,
            IList<PuSlideSectionViewModel> sections)
        {
            foreach (var slideSection in sections)
            {
                action.Invoke(slideSection);

                if (slideSection is not IAgendaSection sectionVm)
                {
                    continue;
                }

                if (sectionVm.HasChildren)
                {
                    RecursiveExecuteOnSections(action, sectionVm.Children);
                }
            }
        }

        /// <summary>
        /// Images are loaded once when the view model is created. TableImage and DesignImage are
        /// static and shared by all instances.
        /// </summary>
        public ImageSource AlignTopImage { get; } =
            ResourcesManager.GetImageSource("PuCommon.Resources.Images.MSO.Dark.ObjectsAlignTopSmart.png");

        public ImageSource AlignCenterImage { get; } =
            ResourcesManager.GetImageSource("PuCommon.Resources.Images.MSO.Dark.ObjectsAlignMiddleVerticalSmart.png");

        public static ImageSource TableImage { get; } =
            ResourcesManager.GetImageSource("agenda_110x110.png");

        public static ImageSource DesignImage { get; } =
            ResourcesManager.GetImageSource("agenda_design_is_checked_90x110.png");

        public ImageSource ShowAllSectionsImage { get; } =
            ResourcesManager.GetImageSource("show_all_sections_25x20.png");

        public ImageSource ShowCurrentSectionImage { get; } =
            ResourcesManager.GetImageSource("show_current_section_25x20.png");

        public ImageSource BreadcrumbsCurrentSectionImage { get; } =
            ResourcesManager.GetImageSource("breadcrumbs_current_section_25x20.png");

        public ImageSource BreadcrumbsAllSectionsImage { get; } =
            ResourcesManager.GetImageSource("breadcrumbs_all_sections_25x20.png");

        public ImageSource TableOfContentsTabularImage { get; } =
            ResourcesManager.GetImageSource("show_all_sections_25x20.png");

        public ImageSource TableOfContentsDiagonalImage { get; } =
            ResourcesManager.GetImageSource("toc_diagonal_25x20.png");

        public ImageSource TableOfContentsArcImage { get; } =
            ResourcesManager.GetImageSource("toc_arc_25x20.png");

        public bool IsDesignChecked
        {
            get => _isDesignChecked;
            set
            {
                SetProperty(ref _isDesignChecked, value);
                // Previews are built each time the design view is switched on, so they reflect the
                // current slides.
                if (_isDesignChecked)
                {
                    LoadSlidePreview();
                }
            }
        }

        public string TitleText
        {
            get => _titleText;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _titleText, value);
                // Only the last value in each throttle window reaches the presentation tags and
                // the rebuild.
                _updateTitleTextThrottler.Throttle(delegate
                {
                    // Both branches set the same two flags. An empty title is stored as a fixed
                    // marker tag value rather than as an empty string.
                    if (string.IsNullOrEmpty(value))
                    {
                        ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                            "SYDAREL_AGENDA_PRESENTATION_IS_TITLE_TEXT_CHECKED_TAG", true);
                        ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                            "SYDAREL_AGENDA_PRESENTATION_IS_TITLE_SECTION_CHECKED_TAG", false);
                        ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                            "SYDAREL_AGENDA_PRESENTATION_TITLE_TEXT_TAG",
                            "SYDAREL_AGENDA_PRESENTATION_EMPTY_TITLE_TEXT_TAG");
                    }
                    else
                    {
                        ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                            "SYDAREL_AGENDA_PRESENTATION_IS_TITLE_TEXT_CHECKED_TAG", true);
                        ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                            "SYDAREL_AGENDA_PRESENTATION_IS_TITLE_SECTION_CHECKED_TAG", false);
                        ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                            "SYDAREL_AGENDA_PRESENTATION_TITLE_TEXT_TAG", value);
                    }

                    SoftUpdate();
                });
            });
        }

        public bool IsAllSectionsDividerChecked
        {
            get => _isAllSectionsDividerChecked;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _isAllSectionsDividerChecked, value);

                // Unchecking leaves _optionIndex unchanged. Only checking a mode switches the
                // checkbox slots.
                if (value)
                {
                    _optionIndex = ALL_SECTIONS_DIVIDER_OPTION_INDEX;
                }

                ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                    "SYDAREL_AGENDA_PRESENTATION_TABLE_OF_CONTENT_CHECKED_TAG", value);
                AgendaDesignChanged();
            });
        }

        public bool IsCurrentSectionDividerChecked
        {
            get => _isCurrentSectionDividerChecked;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _isCurrentSectionDividerChecked, value);
                if (value)
                {
                    _optionIndex = CURRENT_SECTION_DIVIDER_OPTION_INDEX;
                }

                ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                    "SYDAREL_AGENDA_PRESENTATION_DIVIDERS_CHECKED_TAG", value);
                AgendaDesignChanged();
            });
        }
        
        /// <summary>
        /// Announces every dependent property, then loads the checkbox values remembered for the
        /// now active mode. Going through the setters writes those values to the presentation tags.
        /// </summary>
        private void AgendaDesignChanged()
        {
            RaisePropertyChangedMvvmLight("IsCurrentSectionDividerChecked");
            RaisePropertyChangedMvvmLight("IsAllSectionsDividerChecked");
            RaisePropertyChangedMvvmLight("HasTableOfContent");
            RaisePropertyChangedMvvmLight("IsCreateTableOfContentsChecked");
            RaisePropertyChangedMvvmLight("IsShowSlideNumbersChecked");
            RaisePropertyChangedMvvmLight("IsShowSectionNumbersChecked");
            RaisePropertyChangedMvvmLight("BreadcrumbOption");
            RaisePropertyChangedMvvmLight("TitleText");
            RaisePropertyChangedMvvmLight("OnlyShowSubSectionsForCurrentSection");
            // These setters do not skip equal values, so each writes its tag and rebuilds. One
            // mode switch can therefore run SoftUpdate three times.
            IsCreateTableOfContentsChecked = _isTableOfContentsChecked[_optionIndex];
            IsShowSectionNumbersChecked = _isSectionNumbersChecked[_optionIndex];
            IsAgendaAlignmentVisible = IsAllSectionsDividerChecked;
            SoftUpdate();
        }

        public bool IsCreateTableOfContentsChecked
        {
            get => _isTableOfContentsChecked[_optionIndex];
            set => SetAgendaSettingProperty(delegate
            {
                // SetProperty receives a reference to the array slot, so the value is stored only
                // for the current divider mode.
                SetProperty(ref _isTableOfContentsChecked[_optionIndex], value);
                RaisePropertyChangedMvvmLight("HasTableOfContent");
                ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                    "SYDAREL_AGENDA_PRESENTATION_SHOULD_CREATE_TABLE_OF_CONTENT_TAG", value);
                SoftUpdate();
            });
        }

        public bool IsShowSlideNumbersChecked
        {
            get => _isShowSlideNumbersChecked;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _isShowSlideNumbersChecked, value);
                ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                    "SYDAREL_AGENDA_PRESENTATION_SHOW_SLIDE_NUMBERS_CHECKED_TAG", value);
                SoftUpdate();
            });
        }

        public bool IsShowSectionNumbersChecked
        {
            get => _isSectionNumbersChecked[_optionIndex];
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _isSectionNumbersChecked[_optionIndex], value);
                ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                    "SYDAREL_AGENDA_PRESENTATION_SHOW_SECTION_NUMBERS_CHECKED_TAG", value);
                SoftUpdate();
            });
        }
        
        public BreadcrumbOption BreadcrumbOption
        {
            get => _breadcrumbOption;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _breadcrumbOption, value);
                ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                    "SYDAREL_AGENDA_PRESENTATION_SHOW_BREADCRUMB_CHECKED_TAG",
                    value.ToString());

                // No rebuild here. The change is only flagged and takes effect with the next
                // Update.
                UpdateNeeded = true;
            });
        }

        public AgendaAlignment AgendaAlignment
        {
            get => _agendaAlignment;
            set => SetAgendaSettingProperty(delegate
            {
                SetProperty(ref _agendaAlignment, value);
                var agendaSettings = GetAgendaSettings();
                // Unlike the margin setters, this uses the style held in _tableOfContentsStyle. It
                // writes and serializes without an equality check.
                var designBase = GetAgendaTableOfContentDesignBase(
                    TableOfContentCreatorBase.GetStyleType(_tableOfContentsStyle),
                    agendaSettings.AgendaDesigner);
                designBase.AgendaAlignment = AgendaAlignment;

                _agendaHelper.SerializeAgendaDesigner(agendaSettings.AgendaDesigner);
                UpdateNeeded = true;
            });
        }

        /// <summary>
        /// CallerMemberName supplies the property's name, such as "TitleText", for the error
        /// notification. Agenda errors get their own notification, and any other exception gets a
        /// generic one plus a log entry. Neither is rethrown.
        /// </summary>
        private void SetAgendaSettingProperty(Action setAction, [CallerMemberName] string propertyName = null)
        {
            try
            {
                setAction.Invoke();
            }
            catch (AgendaException ex)
            {
                _notificationManager.AddErrorNotification(ex, true);
            }
            catch (Exception e)
            {
                _notificationManager.AddNotification(new Notification(
                    string.Format(Translations.NOTIFICATION_TEXT_POWERPOINT_RETURNED_AN_ERROR_WHEN_STORING_THE_AGENDA_SETTING_X_IN_THE_PRESENTATION_COLON_Y,
                        propertyName, e.Message),
                    Translations.NOTIFICATION_TITLE_POWERPOINT_RETURNED_AN_ERROR_WHEN_STORING_THE_AGENDA_SETTING_X_IN_THE_PRESENTATION_COLON_Y,
                    NotificationType.Error));
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||. All-sections mode alone is enough, and current-section
        /// mode needs the create option too.
        /// </summary>
        public bool HasTableOfContent => IsAllSectionsDividerChecked || IsCurrentSectionDividerChecked && IsCreateTableOfContentsChecked;
        
        public bool OnlyShowSubSectionsForCurrentSection
        {
            get => _onlyShowSubSectionsForCurrentSection;
            // This setter is not wrapped in SetAgendaSettingProperty, so a failing tag write is
            // not caught here.
            set
            {
                SetProperty(ref _onlyShowSubSectionsForCurrentSection, value);
                ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add(
                    "SYDAREL_AGENDA_PRESENTATION_ONLY_SHOW_SUB_SECTIONS_FOR_CURRENT_SECTION_CHECKED_TAG",
                    value);

                SoftUpdate();
            }
        }

        public string SelectedSlidePreviewName
        {
            get => _selectedSlidePreviewName;
            private set => SetProperty(ref _selectedSlidePreviewName, value);
        }

        public TableOfContentType TableOfContentsStyle
        {
            get => _tableOfContentsStyle;
            set => SetAgendaSettingProperty(delegate
            {
                // The new style is tagged on the presentation, and its stored margins are loaded
                // into the sliders before the rebuild.
                SetProperty(ref _tableOfContentsStyle, value);
                TableOfContentCreatorBase.SetPresentationTag(_tableOfContentsStyle);
                InitializeMargins(_tableOfContentsStyle);
                SoftUpdate();
            });
        }

        public ICommand EditSectionNumberCommand => _editSectionNumberCommand ??=
            RelayCommandFactory.CreateRelayCommand(EditSectionNumber);

        /// <summary>
        /// Can-execute checks keep navigation inside the list. They read _slidePreviews, which is
        /// null until previews are first loaded.
        /// </summary>
        public RelayCommand NextSlidePreviewCommand => _nextSlidePreviewCommand ??=
            RelayCommandFactory.CreateRelayCommand(SelectNextSlidePreview,
                () => _currentSlidePreviewIndex < _slidePreviews.Count - 1);

        public RelayCommand PreviousSlidePreviewCommand => _previousSlidePreviewCommand ??=
            RelayCommandFactory.CreateRelayCommand(SelectPreviousSlidePreview,
                () => _currentSlidePreviewIndex > 0);

        public string BreadcrumbHelp => string.Format(Translations.AGENDA_HELP_ADD_A_REMINDER_OF_THE_CURRENT_SECTION_THE_PRESENTATION_S_ENTIRE_AGENDA_VISIBLE_ON_ALL_SLIDES_TO_DIFFERENTIATE_BREADCRUMBS_BY_LAYOUT_GO_TO_SLIDE_MASTER_VIEW_RIGHT_CLICK_A_LAYOUT_AND_HIT_X_Y,
            Translations.ADD_PLACEHOLDER_FOR, Translations.SECTION_NAME);

        public string BreadcrumbHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022372-agenda#Breadcrumbs%C2%A0");

        public string AllSectionsHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022372-agenda#Customizing-Table-of-Content-slides");
        public string CurrentSectionHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022372-agenda#Customizing-Dividers%C2%A0");

        private void OnAgendaChanged(AgendaMessages message)
        {
            // Previews are reloaded on slide changes only while the design view is shown.
            if (message == AgendaMessages.SlideChanged && IsDesignChecked)
            {
                LoadSlidePreview();
            };
        }

        private void LoadSlidePreview()
        {
            var slideTypes = new List<(BitmapImage, string, bool)>();
            // Starts at -1 and is incremented once per added preview, so it ends on the last one
            // added.
            _currentSlidePreviewIndex = -1;
            for (var slideIndex = 1; slideIndex <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; slideIndex++)
            {
                var slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
                var isCoverPage = slide.HasTag("SYDAREL_AGENDA_TABLE_OF_CONTENT_SLIDE_TAG");
                
                // Every table-of-contents slide found is added. The loop stops at the first
                // divider slide, so later slides, cover pages included, are not scanned.
                if (isCoverPage || slide.HasTag("SYDAREL_AGENDA_SLIDE_TAG"))
                {
                    var fileName = _slideHelper.DoExportMiniSlide(slide.SlideIndex);
                    if (File.Exists(fileName))
                    {
                        _currentSlidePreviewIndex++;
                        // The alignment controls apply to cover pages, and to dividers only in
                        // all-sections mode.
                        slideTypes.Add((BitmapImageFactory.CreateInMemory(fileName), GetPreviewDescription(isCoverPage), IsAllSectionsDividerChecked || isCoverPage));
                    }

                    // The loop stops here even if exporting that divider produced no file. Slides
                    // TOC at 1, divider at 3 and TOC at 6 give two previews, with the divider
                    // shown.
                    if (!isCoverPage)
                    {
                        break;
                    }
                }
            }

            _slidePreviews = slideTypes;
            NotifySlidePreviewUpdated();
        }

        private static string GetPreviewDescription(bool isCoverPage)
        {
            return isCoverPage
                ? Translations.TABLE_OF_CONTENT
                : Translations.SECTION_DIVIDER;
        }

        private void EditSectionNumber()
        {
            // The deepest level in the tree limits the levels the dialog offers.
            var maxLevel = GetMaxLevel(SlideSections, 0);
            var chooseNumberingView = new ChooseSectionNumbersView(_userSettingsManagerPpt, maxLevel);
            DialogHelper.Instance.ShowAsOfficeDialog(chooseNumberingView);
            // Levels are reloaded from user settings after the dialog closes, so changes made
            // there reach the next rebuild.
            _agendaLevels = _agendaHelper.GetAgendaLevels(_userSettingsManagerPpt.AgendaLevels);
            SoftUpdate();
        }

        private static int GetMaxLevel(IEnumerable<PuSlideSectionViewModel> slideSections, int currentLevel)
        {
            // The running maximum starts from the parent's level. A parent's level counts through
            // its children's seed and a leaf's through Math.Max, and entries without
            // IAgendaSection are skipped.
            return slideSections.OfType<IAgendaSection>().Aggregate(currentLevel, (current, section) =>
                section.HasChildren ? Math.Max(current, GetMaxLevel(section.Children, section.Level)) : Math.Max(current, section.Level));
        }

        private void SelectNextSlidePreview()
        {
            _currentSlidePreviewIndex++;
            // Steps past the end are undone without a notification. Only a real move refreshes the
            // preview.
            if (_currentSlidePreviewIndex >= _slidePreviews.Count)
            {
                _currentSlidePreviewIndex = _slidePreviews.Count - 1;
            }
            else
            {
                NotifySlidePreviewUpdated();   
            }
        }

        private void SelectPreviousSlidePreview()
        {
            _currentSlidePreviewIndex--;
            // Mirrors SelectNextSlidePreview at the start of the list. An index below 0 is reset
            // to 0 without notifying.
            if (_currentSlidePreviewIndex < 0)
            {
                _currentSlidePreviewIndex = 0;
            }
            else
            {
                NotifySlidePreviewUpdated();    
            }
        }

        private void NotifySlidePreviewUpdated()
        {
            //this check is needed for when the task pane is hidden, because when it is shown again
            //the _currentSlidePreviewIndex can be out of bounds for the array and cause a crash
            //even though this array has been refilled. So we should ignore this and wait for the load to be finished.
            if (_currentSlidePreviewIndex >= 0 && _currentSlidePreviewIndex < _slidePreviews.Count)
            {
                SelectedSlidePreviewName = _slidePreviews[_currentSlidePreviewIndex].Item2;
                IsAgendaAlignmentVisible = _slidePreviews[_currentSlidePreviewIndex].Item3;
            }

            // Raised in every case. The SlidePreview getter clamps the index, and the command
            // states are re-evaluated against the new index.
            RaisePropertyChangedMvvmLight("SlidePreview");
            NextSlidePreviewCommand.RaiseCanExecuteChanged();
            PreviousSlidePreviewCommand.RaiseCanExecuteChanged();
        }
    }
}
