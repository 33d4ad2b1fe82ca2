/*
 * Builds and refreshes the agenda of the active PowerPoint presentation. Slides are scanned for
 * agenda tags and turned into view models: numbered sections, a table of content (cover page)
 * slide, and plain slides grouped under the section before them. Update reads settings from
 * presentation tags and user settings, and reads the design from a JSON tag. It then rebuilds
 * PowerPoint sections, rewrites every section and cover page slide, and adds or removes
 * breadcrumbs on the remaining slides, all inside one undo transaction. Each scan reads the live
 * slide collection, so any view model list built before a slide is inserted or deleted has stale
 * slide indexes and must be rebuilt.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using ZaltaVan.Model.Documents;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.License;
using ZaltaVan.Model.UserSettings;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.Dividers;
using SydaRel.Model.Agenda.Serialization;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.Analyzer;
using SydaRel.Model.COM;
using SydaRel.Model.COM.Extensions;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Exceptions;
using SydaRel.Model.Helpers;
using SydaRel.Model.Layouts;
using SydaRel.Model.Memento;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Agenda;
using SydaRel.Views.Agenda;
using PuCommon.Model.Helpers;
using PuCommon.Model.Enums;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Pattern;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Scientific;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Views.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Model.Agenda
{
  /// <summary>
  /// Stateless apart from its injected services; every query goes back to the active presentation,
  /// so results reflect the deck at the moment of the call.
  /// </summary>
  internal class AgendaHelper : IAgendaHelper
  {
    private readonly IAgendaShapeUpdater _agendaShapeUpdater;
    private readonly IPptApplicationProvider _pptApplicationProvider;
    private readonly ISlideAnalyzer _slideAnalyzer;
    private readonly IUserSettingsManagerPpt _userSettingsManagerPpt;
    private readonly IVersionManager _versionManager;
    private readonly INotificationManager _notificationManager;
    private readonly IAgendaStateService _agendaStateService;
    private readonly IOfficeUndoService _officeUndoService;
    private readonly IOfficeColorManager _officeColorManager;
    private readonly IPuDialogService _puDialogService;
    private readonly ISlideHelper _slideHelper;
    private readonly IPresentationHelper _presentationHelper;
    private readonly ICustomLayoutHelper _customLayoutHelper;
    private readonly ITextHelper _textHelper;

    public static readonly string DefaultAgendaLevelList = $"{3};;;{1};;;{6}";
    private const string AGENDA_DESIGNER_LOG_FILE_NAME = "agendaDesigner.log";
    /// <summary>
    /// Tag marking the table of content slide. Its value is either this same string, a legacy
    /// marker that gets the default translated title, or a serialized PuSectionSerialized whose
    /// Title is shown instead.
    /// </summary>
    private const string OLD_TABLE_OF_CONTENT_TAG_CONTENT = "SYDAREL_AGENDA_TABLE_OF_CONTENT_SLIDE_TAG";
    
    public AgendaHelper(IAgendaShapeUpdater agendaShapeUpdater,
      IPptApplicationProvider pptApplicationProvider,
      ISlideAnalyzer slideAnalyzer,
      IUserSettingsManagerPpt userSettingsManagerPpt,
      IVersionManager versionManager,
      INotificationManager notificationManager,
      IAgendaStateService agendaStateService,
      IOfficeUndoService officeUndoService,
      IOfficeColorManager officeColorManager,
      IPuDialogService puDialogService,
      ISlideHelper slideHelper,
      IPresentationHelper presentationHelper,
      ICustomLayoutHelper customLayoutHelper,
      ITextHelper textHelper)
    {
      _agendaShapeUpdater = agendaShapeUpdater;
      _pptApplicationProvider = pptApplicationProvider;
      _slideAnalyzer = slideAnalyzer;
      _userSettingsManagerPpt = userSettingsManagerPpt;
      _versionManager = versionManager;
      _notificationManager = notificationManager;
      _agendaStateService = agendaStateService;
      _officeUndoService = officeUndoService;
      _officeColorManager = officeColorManager;
      _puDialogService = puDialogService;
      _slideHelper = slideHelper;
      _presentationHelper = presentationHelper;
      _customLayoutHelper = customLayoutHelper;
      _textHelper = textHelper;
    }

    /// <summary>
    /// Note text inserted by UpdateSlideLayout into generated slides when the license is not
    /// premium and the commercial notes setting is on.
    /// </summary>
    private string SlideNote => string.Format(PuTranslations.Properties.Translations.THIS_AGENDA_WAS_CREATED_AUTOMATICALLY_WITH_ZALTAVAN_YOU_NEED_TO_HAVE_ZALTAVAN_INSTALLED_TO_UPDATE_IT_VISIT_THE_WEBSITE_ON_X, "https://www.agenda-addin.example/");
    public string TaskPaneTitle => PuTranslations.Properties.Translations.AGENDA;
    public ITextHelper TextHelper => _textHelper;

    /// <summary>
    /// Marks sections whose Id is in expandedSectionsIds as expanded, then keeps every item up to
    /// the first level-0 section and, after that, only further level-0 sections. Example: [slide A,
    /// S1 level 0, slide B, S2 level 1, S3 level 0] gives [A, S1, S3]. The expanded flag is only
    /// ever set to true here, never cleared.
    /// </summary>
    public List<PuSlideSectionViewModel> GetOrderedSections(List<PuSlideSectionViewModel> allSections,
      List<string> expandedSectionsIds)
    {
      bool hasSubSections = false;
      List<PuSlideSectionViewModel> orderedSection = new List<PuSlideSectionViewModel>();
      foreach (PuSlideSectionViewModel section in allSections)
      {
        if (expandedSectionsIds.Any(s => s == section.Id))
        {
          section.IsExpandedSection = true;
        }

        // Items with IsSection set are cast to PuAgendaSectionViewModel to read their level; the
        // flag switches the loop from keeping everything to keeping only top-level sections.
        if (section.IsSection && ((PuAgendaSectionViewModel)section).Level == 0)
        {
          orderedSection.Add(section);
          hasSubSections = true;
        }
        else if (!hasSubSections)
        {
          orderedSection.Add(section);
        }
      }

      return orderedSection;
    }

    /// <summary>
    /// Finds the section's 1-based position among its siblings of the same level, then formats that
    /// position using the numbering style configured for its level.
    /// </summary>
    public string GetLevelNumber(IEnumerable<IAgendaSlide> sections, IAgendaSlide puSection,List<AgendaLevel> agendaLevels)
    {
      int levelIndex = GetLevelNumber(sections.Where(section => section.IsSection).OfType<PuAgendaSectionViewModel>(), puSection);
      return GetAgendaLevelNumber(agendaLevels, puSection.Level, levelIndex);
    }
    
    /// <summary>
    /// Walks the sections in slide order and counts how many share the target's level since the
    /// last shallower section. Example with levels A0, B1, C1, D0, E1: C gets 2 because A resets
    /// the count to 1 and B raises it to 2; E gets 1 because D resets it again. Deeper sections
    /// never change the count. Throws if the target Id is not in the sequence.
    /// </summary>
    public int GetLevelNumber(IEnumerable<PuAgendaSectionViewModel> sections, IAgendaSlide puSection)
    {
      int count = 1;
      foreach (PuAgendaSectionViewModel section in sections)
      {
        if (section.Level < puSection.Level)
        {
          count = 1;
        }

        if (section.Id == puSection.Id)
        {
          return count;
        }

        if (section.Level == puSection.Level)
        {
          count++;
        }
      }

      throw new Exception(PuTranslations.Properties.Translations.AN_ERROR_OCCURRED_WHILE_CREATING_THE_AGENDA_PAGE);
    }

    /// <summary>
    /// A level with no configured entry falls back to None and yields an empty string. Example with
    /// levelIndex 4: Numbers gives "4", NumbersParenthesis gives "4)", NumbersDotTwoDigits gives
    /// "04.". The letter styles use a one-based index. An enum value not listed here throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public string GetAgendaLevelNumber(List<AgendaLevel> agendaLevels, int sectionLevel, int levelIndex)
    {
      AgendaLevel? agendaLevel = agendaLevels.FirstOrDefault(a => a.Level == sectionLevel);
      AgendaLevelType levelType = AgendaLevelType.None;
      if (agendaLevel != null)
      {
        levelType = agendaLevel.Type;
      }
      return levelType switch
      {
        AgendaLevelType.None => string.Empty,
        AgendaLevelType.Numbers => $"{levelIndex}",
        AgendaLevelType.NumbersDot => $"{levelIndex}.",
        AgendaLevelType.NumbersParenthesis => $"{levelIndex})",
        AgendaLevelType.NumbersTwoDigits =>  $"{levelIndex:00}",
        AgendaLevelType.NumbersDotTwoDigits => $"{levelIndex:00}.",
        AgendaLevelType.NumbersParenthesisTwoDigits => $"{levelIndex:00})",
        AgendaLevelType.RomanMaj => $"{levelIndex.ToRoman().ToUpper()}.",
        AgendaLevelType.LettersMajDot => $"{levelIndex.IndexToLetter(BaseIndex.OneBased).ToUpper()}.",
        AgendaLevelType.LettersMinParenthesis => $"{levelIndex.IndexToLetter(BaseIndex.OneBased).ToLower()})",
        AgendaLevelType.LettersMinDot => $"{levelIndex.IndexToLetter(BaseIndex.OneBased).ToLower()}.",
        AgendaLevelType.RomanMin => $"{levelIndex.ToRoman().ToLower()}.",
        _ => throw new ArgumentOutOfRangeException()
      };
    }

    /// <summary>
    /// Opens the duplicate removal dialog only when HasDuplicates finds a repeated Id or more than
    /// one table of content slide; otherwise nothing happens.
    /// </summary>
    public void TryManageDuplicates(List<PuSlideSectionViewModel> allSections, EventHandler<PuSlideSectionViewModel>? onIsSelectedChange)
    {
      if (!HasDuplicates(allSections))
      {
        return;
      }
      RemoveDuplicates(onIsSelectedChange);
    }
    
    /// <summary>
    /// Returns true on the first section Id that appears twice in the list. Next it scans the
    /// slides: each slide carrying the table of content tag adds the same fixed key, so a second
    /// such slide makes Add fail and counts as a duplicate.
    /// </summary>
    public bool HasDuplicates(List<PuSlideSectionViewModel> sections)
    {
      HashSet<string> set = new HashSet<string>();
      foreach (PuSlideSectionViewModel section in sections)
      {
        if (!set.Add(section.Id))
        {
          return true;
        }
      }
      
      // The COM Slides collection is enumerated as objects, so each item is cast to Slide.
      foreach (object id in ConstantsPpt.Instance.Application.ActivePresentation.Slides)
      {
        Slide slide = (Slide)id;
        if (slide.HasTag(OLD_TABLE_OF_CONTENT_TAG_CONTENT))
        {
          if(!set.Add("TableOfContentId"))
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Groups only the section items by Id and keeps the groups that hold two or more entries, each
    /// in input order. Plain slides and cover pages are ignored, and the result is an empty
    /// dictionary when nothing repeats.
    /// </summary>
    public Dictionary<string, List<PuAgendaSectionViewModel>> GetDuplicates(List<PuSlideSectionViewModel> puSections)
    {
      Dictionary<string, List<PuAgendaSectionViewModel>> puSectionsDictionary = new Dictionary<string, List<PuAgendaSectionViewModel>>();
      foreach (PuSlideSectionViewModel section in puSections)
      {
        if (section.IsSection)
        {
          // TryGetValue leaves the list null for a first occurrence, so a new list is created and
          // stored back under the Id.
          puSectionsDictionary.TryGetValue(section.Id, out var puSectionList);
          if (puSectionList == null)
          {
            puSectionList = new List<PuAgendaSectionViewModel>();
          }
          puSectionList.Add((PuAgendaSectionViewModel)section);
          puSectionsDictionary[section.Id] = puSectionList;
        }
      }

      Dictionary<string, List<PuAgendaSectionViewModel>> sectionDictionaryWithOnlyDuplicates = new Dictionary<string, List<PuAgendaSectionViewModel>>();
      foreach(KeyValuePair<string, List<PuAgendaSectionViewModel>> keyValuePair in puSectionsDictionary)
      {
        if (keyValuePair.Value.Count > 1)
        {
          sectionDictionaryWithOnlyDuplicates[keyValuePair.Key] = keyValuePair.Value;
        }
      }
      return sectionDictionaryWithOnlyDuplicates;
    }
    
    /// <summary>
    /// Collects the SlideIndex of every slide with the table of content tag under a single fixed
    /// key. Example: tagged slides 2 and 7 give {"TableOfContentId": [2, 7]}. With fewer than two
    /// tagged slides an empty dictionary is returned, so callers can test Count for duplicates.
    /// </summary>
    public Dictionary<string, List<int>> GetDuplicatedTableOfContent()
    {
      Dictionary<string, List<int>> tableOfContentIndexes = new Dictionary<string, List<int>>
      {
        {"TableOfContentId", new List<int> {} }
      };

      foreach (Slide slide in ConstantsPpt.Instance.Application.ActivePresentation.Slides)
      {
        if (slide.HasTag(OLD_TABLE_OF_CONTENT_TAG_CONTENT))
        {
          tableOfContentIndexes.TryGetValue("TableOfContentId", out var indexes);
          indexes?.Add(slide.SlideIndex);
          tableOfContentIndexes["TableOfContentId"] = indexes;
        }
      }
      return tableOfContentIndexes["TableOfContentId"]?.Count > 1 ? tableOfContentIndexes : new Dictionary<string, List<int>>();
    }

    /// <summary>
    /// Reads fresh settings from the presentation before each run, so changes made to the tags
    /// since the last update are picked up.
    /// </summary>
    public void Update(EventHandler<PuSlideSectionViewModel>? onIsSelectedChange)
    {
      AgendaSettings agendaSettings = GetAgendaSettings();
      Update(onIsSelectedChange, agendaSettings);
    }

    /// <summary>
    /// Each option is a presentation tag read with its own default when the tag is missing; for
    /// example, section numbers and slide numbers default to shown and dividers default to off.
    /// </summary>
    public AgendaSettings GetAgendaSettings()
    {
      ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetAsBool(
        "SYDAREL_AGENDA_PRESENTATION_TABLE_OF_CONTENT_CHECKED_TAG", out var isCreateCoverPageChecked,
        true);
      TableOfContentType tableOfContentType =
        TableOfContentCreatorBase.GetStyleType(_userSettingsManagerPpt.TableOfContentType);
      ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetAsBool(
        "SYDAREL_AGENDA_PRESENTATION_DIVIDERS_CHECKED_TAG", out var isDividersChecked, false);
      // Title rules: if the tag is missing or empty, the translated default title is used; the
      // special empty-title marker yields null so that no title is shown; any other value is used
      // as it is.
      if (ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetValue(
            "SYDAREL_AGENDA_PRESENTATION_TITLE_TEXT_TAG", out string title, ""))
      {
        if (title.Equals("SYDAREL_AGENDA_PRESENTATION_EMPTY_TITLE_TEXT_TAG"))
        {
          title = null;
        }
        else if(string.IsNullOrEmpty(title))
        {
          title = PuTranslations.Properties.Translations.AGENDA_TITLE;
        }
      }
      else
      {
        title = PuTranslations.Properties.Translations.AGENDA_TITLE;
      }
      ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetAsBool(
        "SYDAREL_AGENDA_PRESENTATION_SHOULD_CREATE_TABLE_OF_CONTENT_TAG", out var shouldCreateCoverPage,
        false);
      ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetAsBool(
        "SYDAREL_AGENDA_PRESENTATION_SHOW_SLIDE_NUMBERS_CHECKED_TAG", out var isShowSlideNumbersChecked,
        true);
      ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetAsBool(
        "SYDAREL_AGENDA_PRESENTATION_SHOW_SECTION_NUMBERS_CHECKED_TAG", out var isShowSectionNumbersChecked,
        true);
      ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetAsBool(
        "SYDAREL_AGENDA_PRESENTATION_ONLY_SHOW_SUB_SECTIONS_FOR_CURRENT_SECTION_CHECKED_TAG",
        out var onlyShowSubSectionsForCurrentSection, false);
      // Reads a boolean tag and turns it into a BreadcrumbOption, passing None and CurrentSection
      // as the two candidate values.
      BreadcrumbOption selectedBreadcrumbOption =
        ConstantsPpt.Instance.Application.ActivePresentation.Tags.GetBoolToEnumTag(
          "SYDAREL_AGENDA_PRESENTATION_SHOW_BREADCRUMB_CHECKED_TAG", BreadcrumbOption.None,
          BreadcrumbOption.CurrentSection);
      // Levels stored in the presentation take precedence; the user settings string is used when
      // that tag is missing or fails to parse.
      List<AgendaLevel> agendaLevels = GetAgendaLevels(_userSettingsManagerPpt.AgendaLevels);
      return new AgendaSettings(isCreateCoverPageChecked, tableOfContentType, title, isDividersChecked,
        shouldCreateCoverPage, isShowSlideNumbersChecked, isShowSectionNumbersChecked,
        onlyShowSubSectionsForCurrentSection, selectedBreadcrumbOption, agendaLevels, GetAgendaDesigner());
    }

    /// <summary>
    /// Full refresh, run in this order: scan, validate, add or remove the cover page, clear the
    /// PowerPoint sections, override the default shape formatting, then rewrite the slides one by
    /// one and finally align sizes. Any early return still runs the finally block, which closes the
    /// progress window and restores the formatting if it was captured.
    /// </summary>
    public void Update(EventHandler<PuSlideSectionViewModel>? onIsSelectedChange, AgendaSettings agendaSettings)
    {
      // The caretaker stays null until the memento is captured, so the finally block restores the
      // default formatting only if the override step was reached.
      DefaultShapeFormattingMemento.Originator originator = new DefaultShapeFormattingMemento.Originator();
      DefaultShapeFormattingMemento defaultShapeFormattingCaretaker = null;
      // Every change below goes into one undo entry, so the user can revert the whole update in a
      // single step.
      using (_officeUndoService.GetUndoEntriesTransaction(PuTranslations.Properties.Translations.UPDATE_AGENDA_PAGES))
      {
        try
        {
          ProgressManager.Show(PuTranslations.Properties.Translations.UPDATING_AGENDA_PAGES, 0, null);
          // Remembers the active slide so the view can return there at the end; 0 means there is
          // no active slide and no navigation takes place.
          int previousActiveSlideIndex = _pptApplicationProvider.PptApplication.ActiveWindow2.GetActiveSlide().Match(
            activeSlide => activeSlide.SlideIndex,
            error => 0);

          List<PuSlideSectionViewModel> allSections =
            CreateAgendaSlidesAndSectionsViewModels(onIsSelectedChange, agendaSettings.AgendaLevels);
          // An agenda with no section slide cannot be updated; the user gets a warning that stays
          // for 7 and nothing is changed.
          if (!allSections.Any(s => s.IsSection))
          {
            _notificationManager.AddNotification(new Notification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_YOU_MUST_CREATE_AT_LEAST_ONE_SECTION_IN_THE_AGENDA_BEFORE_UPDATING,
              PuTranslations.Properties.Translations.NOTIFICATION_TITLE_YOU_MUST_CREATE_AT_LEAST_ONE_SECTION_IN_THE_AGENDA_BEFORE_UPDATING,
              NotificationType.Warning, 7));
            return;
          }

          // On duplicates the removal dialog is shown and the update stops here; nothing past this
          // point runs in this call.
          if (HasDuplicates(allSections))
          {
            TryManageDuplicates(allSections, onIsSelectedChange);
            return;
          }

          _officeUndoService.SaveState();

          // Writes the chosen table of content type and the divider custom layout into
          // presentation tags before any slide is generated.
          TableOfContentCreatorBase.SetPresentationTag(agendaSettings.TableOfContentType);
          Divider.SetPresentationTag(Divider.GetCustomLayoutPresentationTag("POWER_USER_LAYOUT_DIVIDER_CUSTOM"));

          bool hasCoverPage = allSections.Any(s => s.IsCoverPage);
          // Inserting a cover page shifts every later slide index, so the view models are rebuilt
          // from the presentation right after the insertion.
          if (!hasCoverPage && agendaSettings.IsCreateCoverPageChecked)
          {
            ProgressManager.Update(PuTranslations.Properties.Translations.CREATING_TABLE_OF_CONTENTS);
            hasCoverPage = CreateCoverPageIfNeeded(agendaSettings, onIsSelectedChange);
            allSections =
              CreateAgendaSlidesAndSectionsViewModels(onIsSelectedChange, agendaSettings.AgendaLevels);
          }
          else if (hasCoverPage && agendaSettings.IsCreateCoverPageChecked == false)
          {
            // Only the first slide with the table of content tag is deleted when the option is
            // off; the list is then rebuilt because the indexes have shifted.
            for (int slideIndex = 1;
                  slideIndex <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
                  slideIndex++)
            {
              IPptSlide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides2[slideIndex];
              if (slide.Tags.TryGetValue(OLD_TABLE_OF_CONTENT_TAG_CONTENT, out var _, ""))
              {
                ProgressManager.Update(PuTranslations.Properties.Translations.REMOVING_TABLE_OF_CONTENTS);
                DeleteAgendaSlide(slide);
                allSections =
                  CreateAgendaSlidesAndSectionsViewModels(onIsSelectedChange, agendaSettings.AgendaLevels);
                break;
              }
            }
          }

          // Sections only, in slide order; this list feeds the numbering, the table of content
          // entries and the breadcrumbs.
          List<IAgendaSlide> sections = allSections.Where(puSection => puSection.IsSection).OfType<IAgendaSlide>().ToList();
          // All existing PowerPoint sections are removed from last to first so the remaining
          // indexes stay valid; passing false keeps the slides. They are recreated in the slide
          // loop from the level-0 agenda sections.
          for (int sectionIndex = ConstantsPpt.Instance.Application.ActivePresentation.SectionProperties.Count;
                sectionIndex >= 1;
                sectionIndex--)
          {
            ConstantsPpt.Instance.Application.ActivePresentation.SectionProperties.Delete(sectionIndex, false);
          }

          // The default shape formatting is captured before OverrideShapeFormatting changes it, so
          // the finally block can put the user's defaults back.
          defaultShapeFormattingCaretaker =
            originator.CreateMemento(ConstantsPpt.Instance.Application.ActivePresentation, _slideHelper);
          OverrideShapeFormatting(_officeUndoService, _officeColorManager);
          AgendaPresentationUpdater presentationDesign = agendaSettings.AgendaDesigner
            .GetDesign(agendaSettings.IsDividersChecked, agendaSettings.TableOfContentType)
            .CreateAgendaPresentation(this, _agendaShapeUpdater, _notificationManager, sections.Count);
          // Computed once because it scans every slide; the result decides which breadcrumb design
          // source is used for all plain slides.
          bool presentationHasSectionNamePlaceHolder = PresentationHasSectionNamePlaceHolder(ConstantsPpt.Instance.Application.ActivePresentation);
          if (agendaSettings.BreadcrumbOption == BreadcrumbOption.AllSections)
          {
            FeatureUsageHelper.Update("PPT.AGENDA.BREADCRUMB_ALL_SECTIONS.UPDATE");
          }
          else if (agendaSettings.BreadcrumbOption == BreadcrumbOption.CurrentSection)
          {
            FeatureUsageHelper.Update("PPT.AGENDA.BREADCRUMB_CURRENT_SECTION.UPDATE");
          }
            
          // The slide count is read on each iteration. Each slide is matched to its view model by
          // SlideIndex, and slides without a matching view model are left untouched.
          for (int slideIndex = 1;
                slideIndex <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
                slideIndex++)
          {
            PptSlide slide = new PptSlide(
              ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex],
              _officeUndoService, _officeColorManager);
            PuSlideSectionViewModel? slideSection = allSections.FirstOrDefault(s => s.SlideIndex == slideIndex);
            if (slideSection != null)
            {
              if (slideSection.IsSection)
              {
                ProgressManager.Update(string.Format(PuTranslations.Properties.Translations.UPDATING_SLIDE_X, slideIndex.ToString()));
                PuAgendaSectionViewModel puSection = (PuAgendaSectionViewModel)slideSection;
                // A PowerPoint section is added before each level-0 agenda slide when sections can
                // be managed. A title that is empty or longer than 255 characters is only logged,
                // so that slide gets no PowerPoint section.
                if (puSection.Level == 0 && _presentationHelper.CanManageSections)
                {
                  if (puSection.Title.Length > 255 || puSection.Title.Length == 0)
                  {
                    LogHelper.Error("section title is empty or is too long.");
                  }
                  else
                  {
                    ConstantsPpt.Instance.Application.ActivePresentation.SectionProperties.AddBeforeSlide(
                      slideIndex, puSection.Title);
                  }
                }

                UpdateSlide(slide, agendaSettings, sections, puSection, presentationDesign);
                // Usage is recorded once per section slide: dividers, or table of content together
                // with its style when that style is one of the three listed.
                if (agendaSettings.IsDividersChecked)
                {
                  FeatureUsageHelper.Update("PPT.AGENDA.DIVIDERS.UPDATE");
                }
                else
                {
                  FeatureUsageHelper.Update("PPT.AGENDA.TABLE_OF_CONTENT.UPDATE");
                  switch (agendaSettings.TableOfContentType)
                  {
                    case TableOfContentType.TableOfContent1:
                      FeatureUsageHelper.Update("PPT.AGENDA.TABLE_OF_CONTENT1.UPDATE");
                      break;
                    case TableOfContentType.TableOfContent3Linear:
                      FeatureUsageHelper.Update("PPT.AGENDA.TABLE_OF_CONTENT3.UPDATE");
                      break;
                    case TableOfContentType.TableOfContent4Circle:
                      FeatureUsageHelper.Update("PPT.AGENDA.TABLE_OF_CONTENT4.UPDATE");
                      break;
                  }
                }
              }
              else if (hasCoverPage && agendaSettings.IsCreateCoverPageChecked && slideSection.IsCoverPage)
              {
                ProgressManager.Update(
                  string.Format(PuTranslations.Properties.Translations.UPDATING_SLIDE_X, slideIndex.ToString()));
                
                PuCoverPageSectionViewModel puSection = (PuCoverPageSectionViewModel)slideSection;
                UpdateSlide(slide, agendaSettings, sections, puSection, presentationDesign);
                FeatureUsageHelper.Update("PPT.AGENDA.COVER_PAGE.UPDATE");
              }
              else if (!slideSection.IsCoverPage)
              {
                UpdateSlideBreadcrumb(slide, agendaSettings, slideSection, sections, presentationHasSectionNamePlaceHolder);
              }
            }
          }
          // Sizes and positions are aligned across all generated slides only after every slide
          // exists; a reduced font size is reported to the user.
          if (presentationDesign.UpdateSizeAndPositions() == AgendaUpdateResult.SizeChanged)
          {
            _notificationManager.AddNotification(new Notification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_THE_FONT_SIZE_HAS_BEEN_REDUCED_SO_THAT_THE_AGENDA_FITS_WITHIN_THE_DEFINED_AREA,
              PuTranslations.Properties.Translations.NOTIFICATION_TITLE_THE_FONT_SIZE_HAS_BEEN_REDUCED_SO_THAT_THE_AGENDA_FITS_WITHIN_THE_DEFINED_AREA,
              NotificationType.Warning, 7));
          }
          // Clears the pending-update state so the UI no longer asks for an update.
          _agendaStateService.SetUpdateNeeded(false);
          if (previousActiveSlideIndex > 0)
          {
            _presentationHelper.GoToSlide(previousActiveSlideIndex, true, true);
          }
        }
        finally
        {
          // Runs even when the update throws or returns early, so the default formatting and the
          // progress window are never left in their temporary state.
          if (defaultShapeFormattingCaretaker != null)
          {
            originator.Restore(defaultShapeFormattingCaretaker);
          }
          ProgressManager.Close();
        }
      }
    }
    
    public void DeleteAgendaSlide(IPptSlide slide)
    {
      slide.Delete();
    }

    /// <summary>
    /// Returns a Divider or a table of content object to be used for custom layout work only. In
    /// the table of content case it receives an empty section list, so it carries no entries.
    /// </summary>
    public AgendaCreatorBase GetAgendaCreatorBaseForCustomLayout(bool isDividers, AgendaSettings agendaSettings, IAgendaSlide sectionSlide)
    {
      AgendaCreatorBase agendaCreatorBase;
      if (isDividers)
      {
        agendaCreatorBase = new Divider(new DividerPresentationUpdater(), this, _agendaShapeUpdater, _officeColorManager, _officeUndoService, _slideHelper, _customLayoutHelper);
      }
      else
      {
        agendaCreatorBase = TableOfContentCreatorFactory.GetTableOfContentObject(agendaSettings, new List<IAgendaSlide>(),
          sectionSlide, _officeUndoService, _officeColorManager, this, _agendaShapeUpdater, _slideHelper, _customLayoutHelper);
      }

      return agendaCreatorBase;
    }
    
    /// <summary>
    /// Order matters: the old agenda shapes are deleted first so the new content is not mixed with
    /// the previous generation, and empty placeholders are removed last because the new layout can
    /// add them.
    /// </summary>
    public void UpdateSlide(PptSlide slide, AgendaSettings agendaSettings, List<IAgendaSlide> sections, IAgendaSlide section, AgendaPresentationUpdater presentationDesign)
    {
      DeleteAgendaShapesButPlaceHolderTitle(slide, agendaSettings.IsDividersChecked);
      SetSlideLayout(slide, agendaSettings, sections, section, presentationDesign);
      RemoveEmptyPlaceHolders(slide);
    }

    /// <summary>
    /// Siblings are taken from the parent's children. A sibling that is not first swaps with the
    /// one before it. A plain slide that is first among its siblings is moved one position earlier
    /// in the deck, which takes it into the previous section. A first section, or an Id that is not
    /// found, does nothing.
    /// </summary>
    public void MoveSectionUp(PuSlideSectionViewModel section, IPptApplication pptApplication)
    {
      List<PuSlideSectionViewModel> allSections = section.Parent.Children.ToList();
      int index = allSections.FindIndex(s => s.Id == section.Id);
      if (index > 0)
      {
        PuSlideSectionViewModel otherSection = allSections[index - 1];
        section.SwitchSections(otherSection);
      }
      else if (index == 0 && section.IsSection == false)
      {
        // The active slide index is saved before the move and navigated to afterwards, so the
        // user's view stays put.
        int activeSlideIndex = pptApplication.ActiveWindow2.ActiveSlide.SlideIndex;
        ConstantsPpt.Instance.Application.ActivePresentation.Slides[section.SlideIndex].MoveTo(section.SlideIndex - 1);
        _presentationHelper.GoToSlide(activeSlideIndex);
      }
    }

    /// <summary>
    /// A plain slide always moves one position later in the deck, whatever its place among its
    /// siblings. A section swaps with its next sibling only when it is found and is not already
    /// last.
    /// </summary>
    public void MoveSectionDown(PuSlideSectionViewModel section, IPptApplication pptApplication)
    {
      List<PuSlideSectionViewModel> allSections = section.Parent.Children.ToList();
      int index = allSections.FindIndex(s => s.Id == section.Id);
      if (section.IsSection == false)
      {
        int activeSlideIndex = pptApplication.ActiveWindow2.ActiveSlide.SlideIndex;
        ConstantsPpt.Instance.Application.ActivePresentation.Slides[section.SlideIndex].MoveTo(section.SlideIndex + 1);
        _presentationHelper.GoToSlide(activeSlideIndex);
      }
      else if (index < allSections.Count - 1 && index != -1)
      {
        PuSlideSectionViewModel otherSection = allSections[index + 1];
        section.SwitchSections(otherSection);
      }
    }

    /// <summary>
    /// The slide is inserted at the given index with the given custom layout, then switched to the
    /// blank layout.
    /// </summary>
    public IPptSlide OnlyCreateSlide(int slideIndex, CustomLayout? defaultCustomLayout)
    {
      IPptSlide slide = ConstantsPpt.Instance.ActivePresentation.Slides2.AddSlide(slideIndex, defaultCustomLayout);
      slide.Layout = PpSlideLayout.ppLayoutBlank;

      return slide;
    }

    /// <summary>
    /// Recursive walk. An expanded item adds its Id, a section with children adds the Ids found in
    /// its subtree, and any item without children adds its own Id whether it is expanded or not. An
    /// expanded leaf therefore appears twice.
    /// </summary>
    public List<string> GetExpandedSectionsIds(IList<PuSlideSectionViewModel> sections)
    {
      List<string> expandedSectionList = new List<string>();
      
      foreach (PuSlideSectionViewModel section in sections)
      {
        if (section.IsExpandedSection)
        {
          expandedSectionList.Add(section.Id);
        }
        
        if (section is IAgendaSection { HasChildren: true } sectionsAgenda)
        {
          expandedSectionList.AddRange(GetExpandedSectionsIds(sectionsAgenda.Children));
        }
        else
        {
          expandedSectionList.Add(section.Id);
        }
      }
      return expandedSectionList;
    }

    /// <summary>
    /// Loads the design from the presentation tag, falling back to the default design when the tag
    /// is missing. A successful load is brought up to the current version. A null or failing
    /// deserialization writes the raw JSON to a log file in the temp folder and asks the user. No
    /// throws AgendaException and cancels the caller; Yes returns the default design without
    /// overwriting the stored tag.
    /// </summary>
    public AgendaDesigner GetAgendaDesigner()
    {
      if (!ConstantsPpt.Instance.ActivePresentation.Tags.TryGetValue(
            "ZALTAVAN_CONTEXTUAL_SHAPES_AGENDA_DESIGNER",
            out string agendaDesignerSerialized, ""))
      {
        return AgendaDesigner.CreateAgendaDesigner(_officeColorManager);
      }
      
      try
      {
        // The custom converter is needed to rebuild the polymorphic multi-shape design entries.
        AgendaDesigner agendaDesigner = JsonConvert.DeserializeObject<AgendaDesigner>(agendaDesignerSerialized, new AgendaMultiShapeDesignConverter());
        if (agendaDesigner != null)
        {
          agendaDesigner.UpdateVersion();
          return agendaDesigner;
        }
      }
      catch (Exception e)
      {
        LogHelper.Error(e);
      }

      string logFile = Path.Combine(ZaltaVanFoldersProviders.GetTempFolderPath(), AGENDA_DESIGNER_LOG_FILE_NAME);
      File.WriteAllText(logFile, agendaDesignerSerialized);

      if (_puDialogService.MessageBox(string.Format(PuTranslations.Properties.Translations.MESSAGE_BOX_TEXT_THE_AGENDA_DESIGN_SAVED_IN_THE_PRESENTATION_IS_CORRUPTED_AND_CANNOT_BE_LOADED_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_THE_PRESENTATION_IF_POSSIBLE_AND_OR_THE_LOG_FILE_LOCATED_HERE_COLON_X_WOULD_YOU_LIKE_TO_CONTINUE_USING_THE_DEFAULT_DESIGN_THE_DESIGN_PREVIOUSLY_CONFIGURED_WILL_BE_LOST, logFile),
            PuTranslations.Properties.Translations.MESSAGE_BOX_TITLE_THE_AGENDA_DESIGN_SAVED_IN_THE_PRESENTATION_IS_CORRUPTED_AND_CANNOT_BE_LOADED_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_THE_PRESENTATION_IF_POSSIBLE_AND_OR_THE_LOG_FILE_LOCATED_HERE_COLON_X_WOULD_YOU_LIKE_TO_CONTINUE_THE_UPDATE_THE_AGENDA_USING_THE_DEFAULT_DESIGN_THE_DESIGN_PREVIOUSLY_CONFIGURED_WILL_BE_LOST,
            MessageBoxButton.YesNo, MessageBoxImage.Hand) != MessageBoxResult.Yes)
      {
        throw new AgendaException(PuTranslations.Properties.Translations.UNABLE_TO_GET_THE_AGENDA_DESIGN_FROM_THE_PRESENTATION_OPERATION_CANCELLED);
      }
      LogHelper.Warning("Unable to get the agenda design from the presentation, the default agenda design will be used.");
      return AgendaDesigner.CreateAgendaDesigner(_officeColorManager);
    }

    /// <summary>
    /// Writes the design under the same tag that GetAgendaDesigner reads.
    /// </summary>
    public void SerializeAgendaDesigner(AgendaDesigner agendaDesigner)
    {
      ConstantsPpt.Instance.ActivePresentation.Tags.Add("ZALTAVAN_CONTEXTUAL_SHAPES_AGENDA_DESIGNER",
        agendaDesigner.Serialize());
    }

    /// <summary>
    /// Takes the first title placeholder and tags it with the given agenda shape type and index -1
    /// before returning it; returns null when the slide has no title placeholder.
    /// </summary>
    public PptShape? GetTitlePlaceHolder(AgendaShapeType agendaTitleShapeType, PptSlide slide)
    {
      PptShape? placeHolderTitle = null;
      foreach (PptShape shape in slide.Shapes)
      {
        if (shape.IsPlaceholder() == true && shape.PlaceholderFormat.IsTitle())
        {
          placeHolderTitle = shape;
          AgendaShapeCreator.AddTag(placeHolderTitle, agendaTitleShapeType, -1);
          break;
        }
      }

      return placeHolderTitle;
    }
    
    /// <summary>
    /// A missing tag (null) or an exception while parsing both fall back to the given defaults;
    /// exceptions are logged and not rethrown.
    /// </summary>
    public List<AgendaLevel> GetAgendaLevels(List<AgendaLevel> defaultAgendaLevels)
    {
      try
      {
        List<AgendaLevel>? agendaLevels = GetPresentationAgendaLevels();
        return agendaLevels ?? defaultAgendaLevels;
      }
      catch (Exception e)
      {
        LogHelper.Error(e);
        return defaultAgendaLevels;
      }
    }
    
    /// <summary>
    /// True as soon as any slide carries the section tag; a deck whose only agenda slide is the
    /// table of content slide returns false.
    /// </summary>
    public bool PresentationHasAgenda()
    {
      for (int slideIndex = 1; slideIndex <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; slideIndex++)
      {
        Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
        if (slide.HasTag("SYDAREL_AGENDA_SLIDE_TAG"))
        {
          return true;
        }
      }
      return false;
    }
    
    /// <summary>
    /// The table of content tag is checked first, so a slide carrying both tags counts as a cover
    /// page.
    /// </summary>
    public AgendaSlideType GetAgendaSlideType(IPptSlide slide)
    {
      if (slide.Tags.TryGetValue(OLD_TABLE_OF_CONTENT_TAG_CONTENT, out var _, ""))
      {
        return AgendaSlideType.CoverPage;
      }

      if (slide.Tags.TryGetValue("SYDAREL_AGENDA_SLIDE_TAG", out var _, ""))
      {
        return AgendaSlideType.Section;
      }

      return AgendaSlideType.Regular;
    }

    /// <summary>
    /// Level stored on the shape's tag; 0 when the tag is missing or unreadable.
    /// </summary>
    public int GetSectionLevel(PptShape referenceShape)
    {
      if (referenceShape.Tags.TryGetAsInt("POWER_USER_CONTEXTUAL_SHAPES_AGENDA_SECTION_LEVEL", out var sectionLevel,
            0))
      {
        return sectionLevel;
      }
      return 0;
    }

    /// <summary>
    /// Sections and cover pages only; plain slides are left out.
    /// </summary>
    public List<PuSlideSectionViewModel> CreateAgendaSectionsViewModels(EventHandler<PuSlideSectionViewModel>? onIsSelectedChange, List<AgendaLevel> agendaLevels)
    {
      return CreateAgendaSlidesAndSectionsViewModels(onIsSelectedChange, agendaLevels, false);
    }
    
    /// <summary>
    /// Includes a view model for every untagged slide as well.
    /// </summary>
    public List<PuSlideSectionViewModel> CreateAgendaSlidesAndSectionsViewModels(EventHandler<PuSlideSectionViewModel>? onIsSelectedChange, List<AgendaLevel> agendaLevels)
    {
      return CreateAgendaSlidesAndSectionsViewModels(onIsSelectedChange, agendaLevels, true);
    }

    /// <summary>
    /// Applies the creator's custom layout, then adds the note only when both conditions hold.
    /// </summary>
    public void UpdateSlideLayout(IPptSlide slide, AgendaCreatorBase agendaCreatorBase)
    {
      agendaCreatorBase.SetCustomLayout(slide);
      if (!ZaltaVan.Model.Helpers.LicenseManager.Instance.IsPremiumLicense && _userSettingsManagerPpt.AddCommercialSlideNotes)
      {
        slide.InsertNote(SlideNote);
      }
    }

    /// <summary>
    /// Rescans the presentation and returns the first cover page, or null when there is none.
    /// </summary>
    public PuCoverPageSectionViewModel? GetCoverPageSection(EventHandler<PuSlideSectionViewModel>? onIsSelectedChange, List<AgendaLevel> agendaLevels)
    {
      foreach (PuSlideSectionViewModel section in CreateAgendaSectionsViewModels(onIsSelectedChange, agendaLevels))
      {
        if (section.IsCoverPage)
        {
          return section as PuCoverPageSectionViewModel;
        }
      }
      return null;
    }

    /// <summary>
    /// Matches by the slide's current index against a fresh scan, so the result follows the deck as
    /// it is now.
    /// </summary>
    public PuAgendaSectionViewModel? GetSection(IPptSlide slide, EventHandler<PuSlideSectionViewModel>? onIsSelectedChange, List<AgendaLevel> agendaLevels)
    {
      int slideIndex = slide.SlideIndex;
      foreach (PuSlideSectionViewModel section in CreateAgendaSectionsViewModels(onIsSelectedChange, agendaLevels))
      {
        if (section.IsSection && section.SlideIndex == slideIndex)
        {
          return section as PuAgendaSectionViewModel;
        }
      }
      return null;
    }
    
    /// <summary>
    /// Parses a settings string by position into levels: entry i becomes level i.
    /// </summary>
    public static List<AgendaLevel> GetAgendaLevels(string agendaLevelsStr)
    {
      return GetAgendaLevels(ZaltaVan.Model.Helpers.UserSettingsManager.GetStrToList(agendaLevelsStr));
    }

    /// <summary>
    /// The dialog is modal; the temp folder is cleaned once it closes.
    /// </summary>
    private void RemoveDuplicates(EventHandler<PuSlideSectionViewModel>? onIsSelectedChange)
    {
      RemoveAgendaDuplicatesView removeAgendaDuplicatesView = new RemoveAgendaDuplicatesView(this, onIsSelectedChange, GetAgendaLevels(_userSettingsManagerPpt.AgendaLevels), _slideHelper);
      DialogHelper.Instance.ShowAsOfficeDialog(removeAgendaDuplicatesView);
      ApplicationPaths.CleanTempFolder();
    }

    /// <summary>
    /// True when the analyzer finds a placeholder carrying the breadcrumb tag for any slide. The
    /// result is presentation-wide, so a single such slide switches every slide to the layout
    /// placeholder design.
    /// </summary>
    private bool PresentationHasSectionNamePlaceHolder(IPptPresentation presentation)
    {
      for (int slideIndex = 1; slideIndex <= presentation.Slides2.Count; slideIndex++)
      {
        if ( _slideAnalyzer.TryGetLayoutPlaceholderWithTag(presentation.Slides2[slideIndex], "POWER_USER_AGENDA_BREADCRUMB_PLACEHOLDER", out _))
        {
          return true;
        }
      }
      return false;
    }
    
    /// <summary>
    /// Chooses where the breadcrumb design comes from: the layout placeholder when one exists
    /// anywhere in the deck, otherwise the breadcrumb part of the stored designer. Any option other
    /// than None creates or updates the breadcrumb; None removes it.
    /// </summary>
    private void UpdateSlideBreadcrumb(PptSlide slide, AgendaSettings agendaSettings, PuSlideSectionViewModel slideSection, List<IAgendaSlide> puSections, bool placeholderExists)
    {
      IBreadcrumbDesignProvider breadcrumbDesignProvider;
      if(placeholderExists)
      {
        breadcrumbDesignProvider = new LayoutPlaceholderBreadcrumbDesignProvider(_slideAnalyzer);
      }
      else
      {
        breadcrumbDesignProvider = new PresentationTagBreadcrumbDesignProvider(agendaSettings.AgendaDesigner.Breadcrumb);        
      }
      BreadcrumbCreator breadcrumbCreator = new BreadcrumbCreator(breadcrumbDesignProvider, slideSection.Parent, puSections, _agendaShapeUpdater, _slideHelper);
      if (agendaSettings.BreadcrumbOption != BreadcrumbOption.None)
      {
        breadcrumbCreator.CreateOrUpdateBreadcrumb(slide, agendaSettings.BreadcrumbOption);
      }
      else
      {
        breadcrumbCreator.RemoveBreadcrumb(slide);
      }
    }
    
    /// <summary>
    /// A zero-size rectangle is added to slide 1, used to set the default shape properties, and
    /// deleted at once. Slide 1 must exist, which Update guarantees by requiring at least one
    /// section slide.
    /// </summary>
    private void OverrideShapeFormatting(IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
      PptShape shapeToSetTheDefaultShapeFormatting = _slideHelper.AddShape(
        new PptSlide(
          ConstantsPpt.Instance.Application.ActivePresentation.Slides[1],
          undoService, colorManager), MsoAutoShapeType.msoShapeRectangle, 0, 0, 0,
        0);
      shapeToSetTheDefaultShapeFormatting.SetShapesDefaultProperties();
      shapeToSetTheDefaultShapeFormatting.Delete();
    }
    /// <summary>
    /// Inserts the cover page at the index of the first section slide, which pushes that slide one
    /// position later, using the active slide's custom layout. A temporary view model is built to
    /// apply the table of content layout and tag the new slide. The hidden-slide-numbers tag is
    /// copied over from the section slide. Returns false only when the deck has no section slide.
    /// </summary>
    private bool CreateCoverPageIfNeeded(AgendaSettings agendaSettings,
      EventHandler<PuSlideSectionViewModel>? onIsSelectedChange)
    {
      for (int slideIndex = 1; slideIndex <= ConstantsPpt.Instance.ActivePresentation.Slides.Count; slideIndex++)
      {
        Slide slide = ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex];
        if (slide.HasTag("SYDAREL_AGENDA_SLIDE_TAG"))
        {
          IPptSlide newSlide = OnlyCreateSlide(slideIndex, _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide.CustomLayout);
          PuCoverPageSectionViewModel coverPageSection = new PuCoverPageSectionViewModel(PuTranslations.Properties.Translations.TABLE_OF_CONTENT,
            newSlide.SlideId,
            newSlide.SlideIndex,
            new RootSectionViewModel(), onIsSelectedChange,
            agendaSettings.AgendaLevels,
            _versionManager, this, _presentationHelper);
          AgendaCreatorBase agendaCreatorBase = GetAgendaCreatorBaseForCustomLayout(false, agendaSettings, coverPageSection);
          UpdateSlideLayout(newSlide, agendaCreatorBase);
          coverPageSection.SetTag(newSlide);
          if (slide.HasTag("POWER_USER_AGENDA_HAS_HIDDEN_SLIDE_NUMBERS"))
          {
            newSlide.Tags.Add("POWER_USER_AGENDA_HAS_HIDDEN_SLIDE_NUMBERS", "POWER_USER_AGENDA_HAS_HIDDEN_SLIDE_NUMBERS");
          }
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Walks backwards so deleting does not shift the shapes still to be visited. Only shapes
    /// tagged as agenda shapes are deleted; the title placeholder is kept except on divider slides,
    /// where it is removed too.
    /// </summary>
    private void DeleteAgendaShapesButPlaceHolderTitle(PptSlide slide, bool isDivider)
    {
      for (int shapeIndex = ((IPptShapeCollection)slide.Shapes).Count; shapeIndex >= 1; shapeIndex--)
      {
        PptShape shape = slide.Shapes[shapeIndex];
        if (shape.IsPlaceholder() == false || shape.PlaceholderFormat.IsTitle() == false || isDivider)
        {
          if (shape.Tags.TryGetValue("POWER_USER_AGENDA_SHAPE_NAME", out var _, ""))
          {
            shape.Delete();
          }
        }
      }
    }

    /// <summary>
    /// Walks backwards for the same reason; empty picture placeholders are kept and every other
    /// empty placeholder is deleted.
    /// </summary>
    private void RemoveEmptyPlaceHolders(PptSlide slide)
    {
      for (int shapeIndex = ((IPptShapeCollection)slide.Shapes).Count; shapeIndex >= 1; shapeIndex--)
      {
        PptShape shape = slide.Shapes[shapeIndex];
        if (shape.IsEmptyPlaceHolder() == true && shape.PlaceholderFormat.Type != PpPlaceholderType.ppPlaceholderPicture)
        {
          shape.Delete();
        }
      }
    }
    
    /// <summary>
    /// Priority order: a cover page always gets a table of content, then the table of content
    /// option applies, then dividers. When none applies, only a warning is logged and the slide
    /// stays as cleared.
    /// </summary>
    private void SetSlideLayout(PptSlide slide, AgendaSettings agendaSettings, List<IAgendaSlide> sections, IAgendaSlide section, AgendaPresentationUpdater presentationDesign)
    {
      if(section.IsCoverPage)
      {
        TableOfContentCreatorFactory.GetTableOfContentObject(agendaSettings, sections, section, _officeUndoService, _officeColorManager, this, _agendaShapeUpdater, _slideHelper, _customLayoutHelper).CreateTableOfContent(slide, presentationDesign);
        return;
      }

      if (agendaSettings.IsTableOfContentChecked)
      {
        TableOfContentCreatorFactory.GetTableOfContentObject(agendaSettings, sections, section, _officeUndoService, _officeColorManager, this, _agendaShapeUpdater, _slideHelper, _customLayoutHelper).CreateTableOfContent(slide, presentationDesign);
        return;
      }

      if (agendaSettings.IsDividersChecked)
      {
        Divider.CreateDivider(slide, sections, section, agendaSettings, presentationDesign,this, _agendaShapeUpdater, _officeColorManager, _officeUndoService, _slideHelper, _customLayoutHelper);
        return;
      }

      LogHelper.Warning("The user choice has not been understood.");
    }

    /// <summary>
    /// Single pass over the slides. prevSections maps a level to the section that parents it: root
    /// for level 0, and each section registers itself for Level+1. A section whose level has no
    /// registered parent is skipped. Example: plain 1, S level 0, plain 3, T level 1, plain 5 gives
    /// slide 1 under root, S under root, slide 3 and T under S, and slide 5 under T.
    /// </summary>
    private List<PuSlideSectionViewModel> CreateAgendaSlidesAndSectionsViewModels(EventHandler<PuSlideSectionViewModel>? onIsSelectedChange, List<AgendaLevel> agendaLevels, bool createSlideSections)
    {
      List<PuSlideSectionViewModel> puSections = new List<PuSlideSectionViewModel>();
      RootSectionViewModel rootViewModel = new RootSectionViewModel();
      PuAgendaSectionViewModel? topSection = null;
      PuAgendaSectionViewModel? prevAgendaSection = null;
      Dictionary<int, IAgendaSection> prevSections = new Dictionary<int, IAgendaSection>
      {
        {0, rootViewModel}
      };
      
      for (int slideIndex = 1; slideIndex <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; slideIndex++)
      {
        Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];

        int slideId = slide.SlideID;
        
        if (slide.HasTag("SYDAREL_AGENDA_SLIDE_TAG"))
        {
          PuSectionSerialized puSectionSerialized =
            slide.Tags["SYDAREL_AGENDA_SLIDE_TAG"].Deserialize<PuSectionSerialized>();
          string parentId = puSectionSerialized.Id;
          // Level-0 sections use their own Id as parentId; deeper sections use the Id of the most
          // recent level-0 section.
          if (puSectionSerialized.Level != 0 && topSection != null)
          {
            parentId = topSection.Id;
          }

          if (prevSections.TryGetValue(puSectionSerialized.Level, out IAgendaSection? parent))
          {
            PuAgendaSectionViewModel puSection = new PuAgendaSectionViewModel(
              puSectionSerialized.Id,
              puSectionSerialized.Title, puSectionSerialized.Level, slideId, slideIndex,
              parentId, parent, onIsSelectedChange, agendaLevels,
              _versionManager, this, _presentationHelper);
            if (puSection.Level == 0)
            {
              topSection = puSection;
            }

            puSections.Add(puSection);
            prevAgendaSection = puSection;
            prevSections[puSection.Level + 1] = puSection;
          }
        }
        else if (slide.HasTag(OLD_TABLE_OF_CONTENT_TAG_CONTENT))
        {
          string tag = slide.Tags[OLD_TABLE_OF_CONTENT_TAG_CONTENT];
          string tableOfContentStandardName = PuTranslations.Properties.Translations.TABLE_OF_CONTENT;
          // A tag value equal to the tag name is the legacy marker and keeps the translated
          // default title; any other value is deserialized to read the title.
          if (tag != OLD_TABLE_OF_CONTENT_TAG_CONTENT)
          {
            PuSectionSerialized puSectionSerialized =
              tag.Deserialize<PuSectionSerialized>();
            tableOfContentStandardName = puSectionSerialized.Title;
          }

          PuCoverPageSectionViewModel puSection = new PuCoverPageSectionViewModel(tableOfContentStandardName,
            slideId, slideIndex, rootViewModel, onIsSelectedChange, agendaLevels,
            _versionManager, this, _presentationHelper);
          puSections.Add(puSection);
        }
        else if (createSlideSections)
        {
          string slideTitle = GetAgendaSlideTitle(slide, out bool hasTitle);
          // Plain slides before the first level-0 section use their own slide Id as parentId and
          // attach to the root; later ones attach to the last agenda section seen.
          string parentId = topSection != null ? topSection.Id : slideId.ToString();
          PuSlideViewModel puSection = new PuSlideViewModel(slideId, slideTitle, hasTitle,
            slideIndex, parentId, (IAgendaSection?)prevAgendaSection ?? rootViewModel, onIsSelectedChange, _slideAnalyzer, _presentationHelper);
          puSections.Add(puSection);
        }
      }
      
      return puSections;
    }

    /// <summary>
    /// Falls back to a translated "no title on slide X" label and reports through hasTitle whether
    /// the slide had a real title.
    /// </summary>
    private string GetAgendaSlideTitle(Slide slide, out bool hasTitle)
    {
      string title = _slideHelper.GetSlideTitle(slide);
      if (!string.IsNullOrEmpty(title))
      {
        hasTitle = true;
        return title;
      }
      else
      {
        hasTitle = false;
        return string.Format(PuTranslations.Properties.Translations.NO_TITLE_ON_SLIDE_X, slide.SlideIndex.ToString());
      }
    }
    
    /// <summary>
    /// Null when the presentation has no levels tag, which lets GetAgendaLevels fall back to the
    /// user settings.
    /// </summary>
    private List<AgendaLevel>? GetPresentationAgendaLevels()
    {
      if (!ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetValue(
            "SYDAREL_AGENDA_PRESENTATION_LEVELS_SETTINGS_TAG",
            out string agendaLevelsStr, ""))
      {
        return null;
      }
      return GetAgendaLevels(agendaLevelsStr);
    }
    
    /// <summary>
    /// Position becomes the level number. An entry that does not parse leaves the enum's default
    /// value. Example: ["Numbers", "", "RomanMin"] gives level 0 Numbers, level 1 the default value
    /// and level 2 RomanMin.
    /// </summary>
    private static List<AgendaLevel> GetAgendaLevels(List<string> agendaLevelsStr)
    {
      List<AgendaLevel> agendaLevels = new List<AgendaLevel>();
      for (int i = 0; i < agendaLevelsStr.Count; i++)
      {
        Enum.TryParse(agendaLevelsStr[i], out AgendaLevelType levelTypeEnum);
        AgendaLevel agendaLevel = new AgendaLevel(i, levelTypeEnum);
        agendaLevels.Add(agendaLevel);
      }
      return agendaLevels;
    }
  }
}
