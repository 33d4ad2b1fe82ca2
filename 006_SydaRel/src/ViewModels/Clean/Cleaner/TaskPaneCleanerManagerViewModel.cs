/*
 * Drives the PowerPoint cleaner task pane. Each user command builds a fresh PuPresentationCleaner
 * that names one action (none, fix one, fix all, show, hide or set focus) and one element
 * category. The command hands it to the cleaner manager along with the PresentationCleaner
 * currently on display, then swaps in a rescanned cleaner so the bindings see the new counts.
 * PresentationCleaner is the shared state that every action reads as the previous result and then
 * replaces. After a fix, the category's position is clamped to the new count and focus returns to
 * that item. Inconsistent fonts go through a separate InconsistentFontsViewModel that is rebuilt
 * whenever its list needs rescanning, hidden slides go through the hidden slide manager, and
 * built-in Office features are forwarded by control id.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using SydaRel.Model.Agenda;
using SydaRel.Model.Clean;
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.Clean.Cleaner.HiddenSlide;
using SydaRel.Model.Clean.Cleaner.LargeMedia;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Agenda;
using SydaRel.Views.InputCommands;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using PuPresentationCleaner = SydaRel.Model.Clean.Cleaner.PuPresentationCleaner;
using PuShapeEffects = SydaRel.Model.Clean.Cleaner.PuShapeEffects;
using PuStickyNotes = SydaRel.Model.Clean.Cleaner.PuStickyNotes;
using PuRemoveSlideNumbers = SydaRel.Model.Clean.Cleaner.PuRemoveSlideNumbers;
using PuMissingSlideNumberFooters = SydaRel.Model.Clean.Cleaner.PuMissingSlideNumberFooters;
using PuRemoveCentralFooters = SydaRel.Model.Clean.Cleaner.PuRemoveCentralFooters;
using PuMissingCentralFooters = SydaRel.Model.Clean.Cleaner.PuMissingCentralFooters;


namespace SydaRel.ViewModels.Clean.Cleaner
{
    /// <summary>
    /// Derives from MainViewModel, which supplies the SetProperty, RaisePropertyChangedMvvmLight
    /// and IsInDesignMode members used throughout.
    /// </summary>
    internal class TaskPaneCleanerManagerViewModel : MainViewModel
    {
        /// <summary>
        /// These services are resolved once in the constructor and kept for the life of the view
        /// model. Others, such as the undo service and the slide checker helper, are resolved again
        /// on each call.
        /// </summary>
        private readonly Model.Agenda.IAgendaHelper _agendaHelper;
        private readonly Model.Clean.Cleaner.ICleanerManager _cleanerManager;
        private readonly SydaRel.Model.Clean.Cleaner.HiddenSlide.IHiddenSlideManager _hiddenSlideManager;
		private readonly SydaRel.Model.Clean.Cleaner.LargeMedia.ILargeMediaManager _largeMediaManager;
        private readonly SydaRel.Model.COM.IPresentationHelper _presentationHelper;
        private readonly IPuServiceProvider _serviceProviderPpt;
        private readonly IPptApplication _pptApplication;

        /// <summary>
        /// Changed only through its property setter; nothing in this class writes it.
        /// </summary>
        private bool _isTaskPaneInitialized;
        /// <summary>
        /// The scan result the pane displays. The constructor sets it directly to an empty None
        /// cleaner, which keeps it non-null until Initialize runs a real scan. Each action passes
        /// it to RunClean as the previous state before it is replaced.
        /// </summary>
        private SydaRel.Model.Clean.Cleaner.PuPresentationCleaner _presentationCleaner;
        /// <summary>
        /// Assigned only by RefreshInconsistentFonts, so it stays null until Initialize or a font
        /// fix has rebuilt it. The font commands that call into it therefore expect Initialize to
        /// have run first.
        /// </summary>
        private InconsistentFontsViewModel _inconsistentFontsViewModel;
        /// <summary>
        /// Expander states for the pane's sections; all six start open.
        /// </summary>
        private bool _isThemeExpanded = true;
        private bool _isTextExpanded = true;
        private bool _isContentExpanded = true;
        private bool _isConfidentialityExpanded = true;
        private bool _isFileSizeExpanded = true;
        private bool _isAnimationsExpanded = true;

        public TaskPaneCleanerManagerViewModel(IPuServiceProvider serviceProviderPpt)
        {
			// Icons are loaded once. The show and hide pairs use the same image for one and all,
			// and the accessibility options icon reuses the checker icon.
			ExportOneImage                  = ResourcesManager.GetImageSource("export_slide_40x40.png");
			ExportAllImage                  = ResourcesManager.GetImageSource("export_slides_76x76.png");
			FixImage                        = ResourcesManager.GetImageSource("clean2_53x54.png");
			FixAllImage                     = ResourcesManager.GetImageSource("clean2_all_75x75.png");
			Delete2Image                    = ResourcesManager.GetImageSource("delete2_67x76.png");
			DeleteAllImage                  = ResourcesManager.GetImageSource("delete2_all_40x40.png");
			CleanedImage                    = ResourcesManager.GetImageSource("clean_done_40x40.png");
			ShowImage                       = ResourcesManager.GetImageSource("show_32x32.png");
			ShowAllImage                    = ResourcesManager.GetImageSource("show_32x32.png");
			HideImage                       = ResourcesManager.GetImageSource("hide_50x50.png");
			HideAllImage                    = ResourcesManager.GetImageSource("hide_50x50.png");
			EditThemeFontsImage             = ResourcesManager.GetImageSource("theme_fonts_create_new_34x32.png");
			ReplaceFontsImage               = ResourcesManager.GetImageSource("fonts_replace_fonts_64x64.png");
			MovePreviousImage               = ResourcesManager.GetImageSource("move_previous_29x52.png");
			MoveNextImage                   = ResourcesManager.GetImageSource("move_next_30x52.png");
			SearchImage                     = ResourcesManager.GetImageSource("clean_search_42x42.png");
			CheckAccessibilityImage         = ResourcesManager.GetImageSource("check_accessibility_64x64.png");
			AltTextImage                    = ResourcesManager.GetImageSource("alt_text_64x64.png");
            ReadingOrderPaneImage           = ResourcesManager.GetImageSource("reading_order_pane_64x64.png");
            OptionsAccessibilityImage       = ResourcesManager.GetImageSource("check_accessibility_64x64.png");
			AccessibilityHelpImage          = ResourcesManager.GetImageSource("accessibility_help_64x64.png");
			SpellingImage                   = ResourcesManager.GetImageSource("spelling_64x64.png");
			ReplaceColorImage               = ResourcesManager.GetImageSource("smart_art_change_colors_gallery_40x40.png");
			SlideNumbersImage               = ResourcesManager.GetImageSource("number_insert_32x32.png");
			ApplySelectiveFormatImage       = ResourcesManager.GetImageSource("bold_32x32.png");

            // The provider must be stored first, because the placeholder cleaner on the next line
            // takes it as an argument.
            _serviceProviderPpt = serviceProviderPpt;
			// Written to the field rather than the property, so no change is raised during
			// construction. RemoveDocumentPropertiesValues can still read a cleaner before the
			// first scan.
			_presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.None);


			_pptApplication         = serviceProviderPpt.GetService<IPptApplicationProvider>().PptApplication;
			_agendaHelper           = serviceProviderPpt.GetService<IAgendaHelper>();
			_cleanerManager         = serviceProviderPpt.GetService<ICleanerManager>();
            _hiddenSlideManager     = serviceProviderPpt.GetService<SydaRel.Model.Clean.Cleaner.HiddenSlide.IHiddenSlideManager>();
			_largeMediaManager      = serviceProviderPpt.GetService<SydaRel.Model.Clean.Cleaner.LargeMedia.ILargeMediaManager>();
			_presentationHelper     = serviceProviderPpt.GetService<IPresentationHelper>();

			// The notification manager is used only to build the MsoCommand instances below.
			var notificationManager = serviceProviderPpt.GetService<PuCommon.Model.Notifications.INotificationManager>();
			// Highlighting is offered when the Office version compares at or above Office2010 in
			// the version enum.
			HighlightIsAvailable = serviceProviderPpt.GetService<ZaltaVan.Model.Interfaces.IPuOfficeApplication>().OfficeVersion >= ZaltaVan.Model.Enums.OfficeVersionType.Office2010;

            #region commands

            // Relay commands call the private handlers. The typed ones receive the bound cleaner
            // item as their parameter. MsoCommand instances run a built-in Office control
            // identified by its id string.
            ReplaceColorCommand                     = RelayCommandFactory.CreateRelayCommand(ReplaceColor);
			RefreshCommand                          = RelayCommandFactory.CreateRelayCommand(Refresh);
			UpdateAgendaCommand                     = RelayCommandFactory.CreateRelayCommand(UpdateAgenda);
			InconsistentFontsCommand                = RelayCommandFactory.CreateRelayCommand(FixInconsistentFonts);
			InconsistentFontsEditThemeFontsCommand  = new MsoCommand("ThemeFontsCreateNew", notificationManager);
			InconsistentFontsReplaceFontsCommand    = new MsoCommand("FontsReplaceFonts", notificationManager);
			InconsistentFontsFixOnceCommand         = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuInconsistentFonts>(FixOnceInconsistentFonts);
			InconsistentFontsFixAllCommand          = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuInconsistentFonts>(FixAllInconsistentFonts);
			ManageHiddenSlidesCommand               = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(ManageHiddenSlides);
			ManageAllHiddenSlidesCommand            = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(ManageAllHiddenSlides);
			UnusedLayoutsCommand                    = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(CleanUnusedLayouts);
			RemoveDocumentPropertiesCommand         = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(RemoveDocumentProperties);
			// Wrapped in a lambda so that PresentationCleaner is read when the command runs, not
			// when the command is created.
			SetFocusCommand                         = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(puCleaner => SetFocus(puCleaner, PresentationCleaner));
			PreviousCommand                         = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(SetPrevious);
			NextCommand                             = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(SetNext);
			ShowCommand                             = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(Show);
			ShowAllCommand                          = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(ShowAll);
			HideCommand                             = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(Hide);
			HideAllCommand                          = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(HideAll);
			FixAllCommand                           = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(FixAll);
			FixCommand                              = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(FixOne);
			SetSmoothUpdateCommand                  = RelayCommandFactory.CreateRelayCommand<SydaRel.Model.Clean.Cleaner.PuCleaner>(SetSmoothUpdate);

			CheckAccessibilityCommand               = new MsoCommand("AccessibilityChecker", notificationManager);
			AltTextCommand                          = new MsoCommand("AltTextPaneRibbon", notificationManager);
            ReadingOrderPaneCommand                 = new MsoCommand("ReadingOrderPane", notificationManager);
			OptionsAccessibilityCommand             = new MsoCommand("OpenOptionsEaseOfAcess", notificationManager);
			AccessibilityHelpCommand                = new MsoCommand("AccessibilityHelp", notificationManager);
			SpellingCommand                         = new MsoCommand("Spelling", notificationManager);
			ShowFootersDateSlideNumbersCommand      = new MsoCommand("NumberInsert", notificationManager);
			ApplySelectiveFormatCommand             = RelayCommandFactory.CreateRelayCommand(ApplySelectiveFormatting);
			RefreshLargeMediaCommand				= RelayCommandFactory.CreateRelayCommand(RefreshLargeMedia);

			#endregion
        }



		private void ReplaceColor()
		{
			// Delegates entirely to the presentation helper, which is given the provider.
			_presentationHelper.ReplaceColor(_serviceProviderPpt);
		}

		private void ApplySelectiveFormatting()
		{
			// The text helper is resolved on each call rather than cached.
			var textHelper = _serviceProviderPpt.GetService<ITextHelper>();
			textHelper.ApplySelectiveFormatting();
		}

		private void UpdateAgenda()
		{
			// Rebuilds the agenda, then raises a change for PresentationCleaner. The pane re-reads
			// its values without a new cleaner scan.
			_agendaHelper.Update(null);
			RaisePropertyChangedMvvmLight(nameof(PresentationCleaner));
		}

		/// <summary>
		/// Fixes every inconsistent font against the theme fonts in one pass, records the changed
		/// element count, and rebuilds the font view model so the list shows the result. The
		/// progress window is closed in finally, even if the fix throws.
		/// </summary>
		private void FixInconsistentFonts()
		{
			try
			{
				ProgressManager.Show(Translations.INCONSISTENT_FONTS);
				var settings = InconsistentFontsSettings.FillAllWithThemeFontSettings();
				InconsistentFontsViewModel.ExecuteInconsistentFonts(settings);
                // The count comes from the settings' CleanElements, which is read after execution,
                // so this line must follow the execute call.
                var elementsChanged = _serviceProviderPpt.GetService<IAllSlideCheckerHelper>().GetElementsChanged(settings.CleanElements.Values.ToList());
				FeatureUsageHelper.Update("PPT.CLEANER.INCONSISTENT_FONTS.FIX", elementsChanged);
                RefreshInconsistentFonts();
            }
			finally
			{
				ProgressManager.Close();
			}
		}

		/// <summary>
		/// Fixes one occurrence of one font at the item's Current position, records usage, updates
		/// the font list and then moves focus to the same position.
		/// </summary>
		private void FixOnceInconsistentFonts(SydaRel.Model.Clean.Cleaner.PuInconsistentFonts multipleFonts)
		{
			try
			{
				ProgressManager.Show(Translations.INCONSISTENT_FONTS);

				var settingsFix = InconsistentFontsSettings.FixSingleOccurrenceSettingsForFont(multipleFonts.PuFont.Name);
				// The fix targets the occurrence the pane is currently pointing at.
				settingsFix.SpecifiedShapeIndex = multipleFonts.Current;
                InconsistentFontsViewModel.DoExecuteInconsistentFonts(settingsFix, out var isNoMoreClean);

				// If the fix step ended by setting focus, the method stops here. No usage is
				// recorded and neither the refresh nor the later focus step runs, though finally
				// still closes the progress window.
				if (settingsFix.IsSetFocusIsDone)
				{
					return;
				}

				var elementsChanged = _serviceProviderPpt.GetService<IAllSlideCheckerHelper>().GetElementsChanged(settingsFix.CleanElements.Values.ToList());
                FeatureUsageHelper.Update("PPT.CLEANER.INCONSISTENT_FONTS.FIX", elementsChanged);

                // A full rebuild is needed only when no inconsistency remains; otherwise the
                // existing font view model updates itself from the fix settings.
                if (isNoMoreClean)
				{
					RefreshInconsistentFonts();	
				}
				else
				{
					InconsistentFontsViewModel.RefreshAfterFixOnce(settingsFix);
				}

				var settings = InconsistentFontsSettings.SetFocusSettingsForFont(multipleFonts.PuFont.Name);
                // Caps the index at multipleFonts.Count. For example, Current 4 with Count 3 gives
                // 3, and Current 2 with Count 3 stays 2.
                settings.SpecifiedShapeIndex = Math.Min(multipleFonts.Current, multipleFonts.Count);
                InconsistentFontsViewModel.SetFocus(settings, out var _);
			}
			finally 
			{ 
				ProgressManager.Close();
			}
		}

		/// <summary>
		/// Fixes every occurrence of one font, records the changed count, and rebuilds the font
		/// list.
		/// </summary>
		private void FixAllInconsistentFonts(SydaRel.Model.Clean.Cleaner.PuInconsistentFonts multipleFonts)
		{
			try
			{
				ProgressManager.Show(Translations.INCONSISTENT_FONTS);
				var settings = InconsistentFontsSettings.FixAllOccurrencesSettingsForFont(multipleFonts.PuFont.Name);
                InconsistentFontsViewModel.DoExecuteInconsistentFonts(settings, out _);

				var elementsChanged = _serviceProviderPpt.GetService<IAllSlideCheckerHelper>().GetElementsChanged(settings.CleanElements.Values.ToList());
                FeatureUsageHelper.Update("PPT.CLEANER.INCONSISTENT_FONTS.FIX", elementsChanged);
                RefreshInconsistentFonts();
            }
			finally 
			{ 
				ProgressManager.Close(); 
			}
		}

		/// <summary>
		/// Exports the hidden slide at the item's position as a FixOne action. Only when the export
		/// returns true is one use recorded and the category rescanned.
		/// </summary>
		private void ManageHiddenSlides(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.FixOne)
			{
				CurrentIndex = puCleaner.Current,
				Count = puCleaner.Count,
				CurrentCleanElementType = CleanElementType.HiddenSlides
			};
             
			if (_hiddenSlideManager.ExportHiddenSlides(presentationCleaner))
			{
				FeatureUsageHelper.Update(puCleaner.FeatureUsageFixKey, 1);
				Initialize(puCleaner);
			}
		}

		/// <summary>
		/// Exports all hidden slides as a FixAll action. A false result leaves everything as it
		/// was. Otherwise the changed count for the item's Type is recorded and the whole pane is
		/// rescanned.
		/// </summary>
		private void ManageAllHiddenSlides(SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.FixAll)
            {
                CurrentCleanElementType = CleanElementType.HiddenSlides
            };

			if (!_hiddenSlideManager.ExportHiddenSlides(presentationCleaner)) 
				return;

			var elementsChanged = _serviceProviderPpt.GetService<IAllSlideCheckerHelper>().GetElementsChanged(presentationCleaner.CleanElements[puCleaner.Type]);
			FeatureUsageHelper.Update(puCleaner.FeatureUsageFixKey, elementsChanged);
			Initialize();
		}

		/// <summary>
		/// Removes unused layouts inside an undo transaction labelled from the action and the
		/// item's description. RunClean receives the parameterless Initialize as its callback, and
		/// usage is recorded after the transaction has been disposed.
		/// </summary>
		private void CleanUnusedLayouts(SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.FixAll)
			{
				CurrentCleanElementType = CleanElementType.UnusedLayouts
			};

			using (_serviceProviderPpt.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(UndoMessageManager.GetUndoMessage(presentationCleaner.CleanerAction, puCleaner.Description), true))
			{
				_cleanerManager.RunClean(presentationCleaner, PresentationCleaner, Initialize);
			}

			var elementsChanged = _serviceProviderPpt.GetService<IAllSlideCheckerHelper>().GetElementsChanged(presentationCleaner.CleanElements[puCleaner.Type]);
			FeatureUsageHelper.Update(puCleaner.FeatureUsageFixKey, elementsChanged);
		}

		/// <summary>
		/// Moves the item's position back and raises a change so the pane shows the new position.
		/// It then selects that element in the document, with the current PresentationCleaner as
		/// the previous state. The progress window is closed in finally.
		/// </summary>
		private void SetPrevious(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			try
			{
                ProgressManager.Show(string.Format(Translations.GO_TO_PREVIOUS_X, puCleaner.Description));
                puCleaner.SetPrevious();
				RaisePropertyChangedMvvmLight(nameof(PresentationCleaner));
				SetFocus(puCleaner, PresentationCleaner);
			}
			finally { ProgressManager.Close(); }
		}

		/// <summary>
		/// Mirrors SetPrevious, but moves the item's position forward.
		/// </summary>
		private void SetNext(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			try
			{
                ProgressManager.Show(string.Format(Translations.GO_TO_NEXT_X, puCleaner.Description));
                puCleaner.SetNext();
				RaisePropertyChangedMvvmLight(nameof(PresentationCleaner));
				SetFocus(puCleaner, PresentationCleaner);
			}
			finally { ProgressManager.Close(); }
		}

		/// <summary>
		/// Shows the element at the item's position. When the manager reports HasUpdated, the
		/// position advances. The category and any paired footer category are then rescanned, and
		/// focus goes to the FullyOffSlideContent entry of the new cleaner.
		/// </summary>
		private void Show(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.Show)
			{
				CurrentIndex = puCleaner.Current,
				Count = puCleaner.Count
			};
			UpdatePresentationCleaner(presentationCleaner, puCleaner);
		    _cleanerManager.RunClean(presentationCleaner, PresentationCleaner);
            if (_cleanerManager.HasUpdated)
		    {
		        puCleaner.SetNext();
		    }
            // Rescans this category, and its counterpart if it has one, before the clamp below
            // reads the new counts.
            Initialize(puCleaner);
			
			// For example, puCleaner.Current 4 with a rescanned Count of 3 sets Current to 3;
			// otherwise puCleaner.Current is copied as it is.
			PresentationCleaner.FullyOffSlideContent.Current = PresentationCleaner.FullyOffSlideContent.Count < puCleaner.Current ? PresentationCleaner.FullyOffSlideContent.Count : puCleaner.Current; //after the Show, we already have gone to next() so we need to setfocus on the same (current == count, it's the last one, let's not move)
			SetFocus(PresentationCleaner.FullyOffSlideContent, PresentationCleaner);
		}

		/// <summary>
		/// Shows every element of the category. RunClean receives the parameterless Initialize as
		/// its callback, whereas Show rescans only the affected categories itself.
		/// </summary>
		private void ShowAll(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.ShowAll);
			UpdatePresentationCleaner(presentationCleaner, puCleaner);
			_cleanerManager.RunClean(presentationCleaner, PresentationCleaner, Initialize);
		}

		/// <summary>
		/// Mirrors Show with a Hide action: the position advances on HasUpdated, the category is
		/// rescanned, and focus goes to FullyOffSlideContent.
		/// </summary>
		private void Hide(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.Hide)
			{
				CurrentIndex = puCleaner.Current,
				Count = puCleaner.Count
			};
			UpdatePresentationCleaner(presentationCleaner, puCleaner);
            _cleanerManager.RunClean(presentationCleaner, PresentationCleaner);
		    if (_cleanerManager.HasUpdated)
		    {
		        puCleaner.SetNext();
		    }
            Initialize(puCleaner);

			// Same clamp as in Show: Current never exceeds the rescanned Count.
			PresentationCleaner.FullyOffSlideContent.Current = PresentationCleaner.FullyOffSlideContent.Count < puCleaner.Current ? PresentationCleaner.FullyOffSlideContent.Count : puCleaner.Current; //after the Hide, we already have gone to next() so we need to setfocus on the same (current == count, it's the last one, let's not move)
            SetFocus(PresentationCleaner.FullyOffSlideContent, PresentationCleaner);
		}

		/// <summary>
		/// Hides every element of the category. Unlike ShowAll, its callback rescans only this
		/// category and its counterpart.
		/// </summary>
		private void HideAll(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.HideAll);
			UpdatePresentationCleaner(presentationCleaner, puCleaner);
            _cleanerManager.RunClean(presentationCleaner, PresentationCleaner, () => Initialize(puCleaner));
		}

		/// <summary>
		/// Fixes all elements of one category inside an undo transaction, with a category rescan as
		/// the RunClean callback. Afterwards the position is clamped and refocused, and the changed
		/// count is recorded. The cleaner is prepared before the progress window opens.
		/// </summary>
		private void FixAll(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.FixAll);
			UpdatePresentationCleaner(presentationCleaner, puCleaner);

			try
			{
                ProgressManager.Show(string.Format(Translations.FIX_ALL_X, puCleaner.Description));
                using (_serviceProviderPpt.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(UndoMessageManager.GetUndoMessage(presentationCleaner.CleanerAction, puCleaner.Description), true))
				{
					_cleanerManager.RunClean(presentationCleaner, PresentationCleaner, () => Initialize(puCleaner));
				}

				// Runs outside the undo transaction, so the refocus is not part of the undoable
				// change.
				UpdatePuCleanerCurrent(puCleaner);
                var elementsChanged = _serviceProviderPpt.GetService<IAllSlideCheckerHelper>().GetElementsChanged(presentationCleaner.CleanElements[puCleaner.Type]);
                FeatureUsageHelper.Update(puCleaner.FeatureUsageFixKey, elementsChanged);
			}
			finally { ProgressManager.Close(); }
		}

		/// <summary>
		/// Fixes the single element at the item's Current position, following the same sequence as
		/// FixAll: undo transaction, category rescan callback, clamp and refocus, usage count.
		/// </summary>
		private void FixOne(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.FixOne)
            {
                CurrentIndex = puCleaner.Current,
                Count = puCleaner.Count
            };
			UpdatePresentationCleaner(presentationCleaner, puCleaner);

			try
			{
                ProgressManager.Show(string.Format(Translations.FIX_X, puCleaner.Description));
                using (_serviceProviderPpt.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(UndoMessageManager.GetUndoMessage(presentationCleaner.CleanerAction, puCleaner.Description), true))
				{
					_cleanerManager.RunClean(presentationCleaner, PresentationCleaner, () => Initialize(puCleaner));
				}

				// Placed after the using block, so the refocus is not inside the undo transaction.
				UpdatePuCleanerCurrent(puCleaner);
                var elementsChanged = _serviceProviderPpt.GetService<IAllSlideCheckerHelper>().GetElementsChanged(presentationCleaner.CleanElements[puCleaner.Type]);
                FeatureUsageHelper.Update(puCleaner.FeatureUsageFixKey, elementsChanged);
			}
			finally { ProgressManager.Close(); }
		}

		/// <summary>
		/// Public. Turns on the smooth clean flag for shape effects or sticky notes and rescans
		/// only that category, with the current cleaner as the previous state. Any other cleaner
		/// type throws InvalidEnumArgumentException. The flag stays on until the parameterless
		/// Initialize clears both flags.
		/// </summary>
		public void SetSmoothUpdate(Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			if (puCleaner is PuShapeEffects)
			{
				_cleanerManager.ForceShapeEffectsSmoothClean = true;
				Initialize(CleanElementType.ShapeEffects);
			}
			else if (puCleaner is PuStickyNotes)
			{
				_cleanerManager.ForceStickyNotesSmoothClean = true;
				Initialize(CleanElementType.StickyNotes);
			}
			else
			{
				throw new InvalidEnumArgumentException();
			}
		}

		/// <summary>
		/// Replaces the font view model with a new one built from the cached application and helper
		/// plus services resolved now. It scans through Initialize, then raises a change so the
		/// bound font section switches to the new instance.
		/// </summary>
		private void RefreshInconsistentFonts()
		{
			InconsistentFontsViewModel =
                new InconsistentFontsViewModel(
                    _pptApplication,
                    _serviceProviderPpt.GetService<IOfficeUndoService>(),
                    _serviceProviderPpt.GetService<IAllSlideCheckerHelper>(),
                    _serviceProviderPpt.GetService<ISlideHelper>(),
                    _presentationHelper,
                    _serviceProviderPpt.GetService<SydaRel.Model.Clean.Cleaner.Font.IFontManager>(),
                    _serviceProviderPpt.GetService<SydaRel.Model.Clean.Cleaner.Font.IThemeFontManager>()
                );

			InconsistentFontsViewModel.Initialize();
			RaisePropertyChangedMvvmLight(nameof(InconsistentFontsViewModel));
		}

		/// <summary>
		/// Clears document properties as a FixAll action inside an undo transaction, with the
		/// parameterless Initialize as the RunClean callback. Usage is always recorded as 1,
		/// whatever was removed.
		/// </summary>
		private void RemoveDocumentProperties(SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.FixAll)
			{
				CurrentCleanElementType = CleanElementType.DocumentProperties
			};

			using (_serviceProviderPpt.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(UndoMessageManager.GetUndoMessage(presentationCleaner.CleanerAction, puCleaner.Description), true))
			{
				_cleanerManager.RunClean(presentationCleaner, PresentationCleaner, Initialize);
			}

			FeatureUsageHelper.Update(puCleaner.FeatureUsageFixKey, 1);
		}

		/// <summary>
		/// Full rescan behind a progress window that is closed in finally. The 0 passed to Show is
		/// not used here.
		/// </summary>
		private void Refresh()
		{
			try
			{
				ProgressManager.Show(Translations.REFRESH_CLEANER, 0);
				Initialize();
			}
			finally { ProgressManager.Close(); }
		}

		/// <summary>
		/// Entry point for a full scan. In design mode it installs an empty cleaner and returns
		/// without calling the cleaner manager. Otherwise it clears both smooth-clean flags, scans
		/// every category with no previous cleaner, and rebuilds the font view model.
		/// </summary>
		public void Initialize()
		{
			if (IsInDesignMode) 
			{
				PresentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.None);
				return;
			}

		    // A full refresh turns both smooth-clean flags off before the scan runs.
		    // SetSmoothUpdate later sets just one of them for a single category.
		    _cleanerManager.ForceShapeEffectsSmoothClean =
		        _cleanerManager.ForceStickyNotesSmoothClean = false;
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.None);
			// No previous cleaner is passed here, unlike the category rescans that pass
			// PresentationCleaner.
			Initialize(presentationCleaner, null);
		    // Runs after the cleaner scan, so a full refresh rebuilds both halves of the pane.
		    RefreshInconsistentFonts();
		}

		/// <summary>
		/// Core rescan. RunClean runs on the new cleaner with the previous one passed alongside,
		/// and only afterwards is the new cleaner assigned through the property setter.
		/// </summary>
		private void Initialize(SydaRel.Model.Clean.Cleaner.PuPresentationCleaner presentationCleaner, SydaRel.Model.Clean.Cleaner.PuPresentationCleaner previousPresentationCleaner)
		{
			_cleanerManager.RunClean(presentationCleaner, previousPresentationCleaner);
			PresentationCleaner = presentationCleaner;
		}

		/// <summary>
		/// Rescans one category given by its type, with the current cleaner as the previous state;
		/// used by SetSmoothUpdate.
		/// </summary>
		private void Initialize(CleanElementType cleanElementType)
		{
			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.None) { CurrentCleanElementType = cleanElementType };
			Initialize(presentationCleaner, PresentationCleaner);
		}

		/// <summary>
		/// Rescans the item's category, but first rescans its counterpart when there is one.
		/// Removing slide numbers refreshes the missing slide numbers list, missing slide number
		/// footers refreshes the remove list, and the central footer pair works the same way. Each
		/// DoInitialize replaces PresentationCleaner, so the second call takes the first call's
		/// result as its previous state.
		/// </summary>
		private void Initialize(SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			if (puCleaner is PuRemoveSlideNumbers)
				DoInitialize(PresentationCleaner.MissingSlideNumbers);
			if (puCleaner is PuMissingSlideNumberFooters)
				DoInitialize(PresentationCleaner.RemoveSlideNumbers);
			if (puCleaner is PuRemoveCentralFooters)
				DoInitialize(PresentationCleaner.MissingCentralFooters);
			if (puCleaner is PuMissingCentralFooters)
				DoInitialize(PresentationCleaner.RemoveCentralFooters);
			DoInitialize(puCleaner);
		}

		/// <summary>
		/// Builds a None cleaner for the item's category and rescans it against the current
		/// PresentationCleaner, which it then replaces.
		/// </summary>
		private void DoInitialize(SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var userPresentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.None);
			UpdateCurrentCleaningPresentationType(userPresentationCleaner, puCleaner);
			Initialize(userPresentationCleaner, PresentationCleaner);
		}

		/// <summary>
		/// Copies the item's Type onto the cleaner so that RunClean works on that category.
		/// </summary>
		private static void UpdateCurrentCleaningPresentationType(SydaRel.Model.Clean.Cleaner.PuPresentationCleaner presentationCleaner, SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			presentationCleaner.CurrentCleanElementType = puCleaner.Type;
		}

		/// <summary>
		/// Selects the element at the item's position in the document using a SetFocus action.
		/// Hidden slides go through the hidden slide manager, fonts through the font view model,
		/// and every other category through RunClean.
		/// </summary>
		private void SetFocus(SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner, SydaRel.Model.Clean.Cleaner.PuPresentationCleaner previousPresentationCleaner)
		{
			var userPresentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.SetFocus)
			{
				CurrentIndex = puCleaner.Current,
				Count = puCleaner.Count
			};
			UpdatePresentationCleaner(userPresentationCleaner, puCleaner);

			if (puCleaner is SydaRel.Model.Clean.Cleaner.PuHiddenSlides)
            {
                // The export's return value is not used on this path; only the focus matters.
                _hiddenSlideManager.ExportHiddenSlides(userPresentationCleaner);
            }
			else if (puCleaner is SydaRel.Model.Clean.Cleaner.PuInconsistentFonts multipleFonts)
			{
                try
                {
                    ProgressManager.Show(Translations.INCONSISTENT_FONTS);
					var settings = InconsistentFontsSettings.SetFocusSettingsForFont(multipleFonts.PuFont.Name);
					// Focus targets the occurrence at the item's Current position.
					settings.SpecifiedShapeIndex = multipleFonts.Current;
					InconsistentFontsViewModel.SetFocus(settings, out var isNoMoreInconsistent);
					// If the focus step finds no inconsistency left, the font list is rebuilt so
					// the pane stops showing the font.
					if (isNoMoreInconsistent)
					{
						RefreshInconsistentFonts();
					}
				}
				finally 
                { 
                    ProgressManager.Close(); 
                }			}
			else 
			{
				// For other categories, RunClean performs the focus with the given previous
				// cleaner.
				_cleanerManager.RunClean(userPresentationCleaner, previousPresentationCleaner);
			}
		    
			// Runs after every branch, including the hidden slide and font paths.
			ShowPaneIfNeeded(puCleaner);
		}

		/// <summary>
		/// Finds the same category in the freshly scanned PresentationCleaner, clamps its Current
		/// to the new Count, and refocuses there. For example, fixing item 5 of 5 leaves a Count of
		/// 4, so Current becomes 4; fixing item 2 of 5 keeps Current at 2, which now points at the
		/// next element.
		/// </summary>
		private void UpdatePuCleanerCurrent(SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			var updatedPuCleaner = puCleaner.GetCleanerFromPresentationCleaner(PresentationCleaner);
			// A null result means the category is missing from the new cleaner, and then no
			// refocus happens.
			if (updatedPuCleaner != null)
			{
				updatedPuCleaner.Current = updatedPuCleaner.Count < puCleaner.Current ? updatedPuCleaner.Count : puCleaner.Current;
				SetFocus(updatedPuCleaner, PresentationCleaner);
			}

			// Raised even when no matching cleaner was found, so the pane still re-reads its
			// values.
			RaisePropertyChangedMvvmLight(nameof(PresentationCleaner));
		}

		/// <summary>
		/// Only sets the category type, through UpdateCurrentCleaningPresentationType.
		/// </summary>
		private static void UpdatePresentationCleaner(SydaRel.Model.Clean.Cleaner.PuPresentationCleaner presentationCleaner, SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			UpdateCurrentCleaningPresentationType(presentationCleaner, puCleaner);
		}

		private void ShowPaneIfNeeded(SydaRel.Model.Clean.Cleaner.PuCleaner puCleaner)
		{
			// Only comment items open a pane; other categories do nothing here.
			if (puCleaner is SydaRel.Model.Clean.Cleaner.PuComments)
				_presentationHelper.ShowCommentsPaneIfNeeded();
		}

		/// <summary>
		/// Re-analyses media sizes, then rescans the picture size category while keeping its
		/// previous position and count.
		/// </summary>
		private void RefreshLargeMedia()
		{
			// Captured before the analysis, because its Current and Count are copied into the new
			// cleaner.
			var puOptimisePicturesSize = PresentationCleaner.OptimizePicturesSize;

			// Must run before the rescan below so that the cleaner manager sees the updated
			// analysis.
			_largeMediaManager.AnalyzePresentation();

			var presentationCleaner = new PuPresentationCleaner(_serviceProviderPpt, CleanerActions.None)
			{
				CurrentIndex = puOptimisePicturesSize.Current,
				Count = puOptimisePicturesSize.Count,
				CurrentCleanElementType = CleanElementType.OptimizePicturesSize
			};

			// Sets the category type again, this time from the captured item's Type.
			UpdateCurrentCleaningPresentationType(presentationCleaner, puOptimisePicturesSize);

			Initialize(presentationCleaner, PresentationCleaner);
		}

		#region properties

		/// <summary>
		/// The help helper builds the full link from the given key.
		/// </summary>
		public string CleanerHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022556-clean");
        public string InconsistentFontsHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022556-cleaner#Inconsistent-fonts");

		public ImageSource ExportOneImage { get; }
		public ImageSource ExportAllImage { get; }
		public ImageSource FixImage { get; }
		public ImageSource FixAllImage { get; }
		public ImageSource Delete2Image { get; }
		public ImageSource DeleteAllImage { get; }
		public ImageSource CleanedImage { get; }
		public ImageSource ShowImage { get; }
		public ImageSource ShowAllImage { get; }
		public ImageSource HideImage { get; }
		public ImageSource HideAllImage { get; }
		public ImageSource EditThemeFontsImage { get; }
		public ImageSource ReplaceFontsImage { get; }

		public ImageSource MovePreviousImage { get; }
		public ImageSource MoveNextImage { get; }

		public ImageSource SearchImage { get; }
		public ImageSource CheckAccessibilityImage { get; }
		public ImageSource AltTextImage { get; }
		public ImageSource ReadingOrderPaneImage { get; }
		public ImageSource OptionsAccessibilityImage { get; }
		public ImageSource AccessibilityHelpImage { get; }
		public ImageSource SpellingImage { get; }
		public ImageSource ReplaceColorImage { get; }
		public ImageSource SlideNumbersImage { get; }
		public ImageSource ApplySelectiveFormatImage { get; }
	
		public bool IsTaskPaneInitialized
		{
			get { return _isTaskPaneInitialized; }
			set { SetProperty(ref _isTaskPaneInitialized, value); }
		}

		/// <summary>
		/// The displayed scan result. Every action passes it as the previous state and then
		/// replaces it.
		/// </summary>
		public SydaRel.Model.Clean.Cleaner.PuPresentationCleaner PresentationCleaner
		{
			get { return _presentationCleaner; }
			set { SetProperty(ref _presentationCleaner, value); }
		}

		public InconsistentFontsViewModel InconsistentFontsViewModel
		{
			get { return _inconsistentFontsViewModel; }
			set { SetProperty(ref _inconsistentFontsViewModel, value); }
		}

		/// <summary>
		/// Read from the backing field of the current cleaner. It has no setter and raises no
		/// change of its own, so its value updates only when the view reads it again.
		/// </summary>
		public string RemoveDocumentPropertiesValues
		{
			get { return _presentationCleaner.DocumentPropertiesValues; }
		}

		public bool IsThemeExpanded
		{
			get { return _isThemeExpanded; }
			set { SetProperty(ref _isThemeExpanded, value); }
		}

		public bool IsTextExpanded
		{
			get { return _isTextExpanded; }
			set { SetProperty(ref _isTextExpanded, value); }
		}

		public bool IsContentExpanded
		{
			get { return _isContentExpanded; }
			set { SetProperty(ref _isContentExpanded, value); }
		}

		public bool IsConfidentialityExpanded
		{
			get { return _isConfidentialityExpanded; }
			set { SetProperty(ref _isConfidentialityExpanded, value); }
		}

		public bool IsFileSizeExpanded
		{
			get { return _isFileSizeExpanded; }
			set { SetProperty(ref _isFileSizeExpanded, value); }
		}

		public bool IsAnimationsExpanded
		{
			get { return _isAnimationsExpanded; }
			set { SetProperty(ref _isAnimationsExpanded, value); }
		}

        /// <summary>
        /// Set once in the constructor from the Office version.
        /// </summary>
        public bool HighlightIsAvailable { get; }

		#endregion

		#region Commands

		/// <summary>
		/// All commands are get-only and assigned once in the constructor.
		/// </summary>
		public ICommand RefreshCommand { get; }
		public ICommand UpdateAgendaCommand { get; }
		public ICommand InconsistentFontsCommand { get; }
		public ICommand InconsistentFontsEditThemeFontsCommand { get; }
		public ICommand InconsistentFontsReplaceFontsCommand { get; }
		public ICommand InconsistentFontsFixOnceCommand { get; }
		public ICommand InconsistentFontsFixAllCommand { get; }
		public ICommand ManageHiddenSlidesCommand { get; }
		public ICommand ManageAllHiddenSlidesCommand { get; }
		public ICommand UnusedLayoutsCommand { get; }
		public ICommand RemoveDocumentPropertiesCommand { get; }
		public ICommand SetFocusCommand { get; }
		public ICommand PreviousCommand { get; }
		public ICommand NextCommand { get; }
		public ICommand ShowCommand { get; }
		public ICommand ShowAllCommand { get; }
		public ICommand HideCommand { get; }
		public ICommand HideAllCommand { get; }
		public ICommand FixAllCommand { get; }
		public ICommand FixCommand { get; }
		public ICommand SetSmoothUpdateCommand { get; }
		public ICommand CheckAccessibilityCommand { get; }
		public ICommand AltTextCommand { get; }
		public ICommand ReadingOrderPaneCommand { get; }
		public ICommand OptionsAccessibilityCommand { get; }
		public ICommand AccessibilityHelpCommand { get; }
		public ICommand SpellingCommand { get; }
		public ICommand ReplaceColorCommand { get; }
		public ICommand ShowFootersDateSlideNumbersCommand { get; }
		public ICommand ApplySelectiveFormatCommand { get; }
		public ICommand RefreshLargeMediaCommand { get; }

		#endregion
	}
}
