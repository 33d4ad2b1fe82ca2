/*
 * Builds the PowerPoint custom ribbon as an in-memory tree of control objects. GetArtifact makes a
 * root, adds one tab collection, and fills a single tab with fourteen groups in a fixed order.
 * Each CreateGroup method looks its controls up by id through GetControlBase and nests them with
 * AddChild or AddChildren into groups, split buttons, menus, button groups and dialog launchers,
 * then returns the finished subtree. Which controls appear depends on three things read while the
 * tree is built: the running Office version from OfficeGlobals, two company library flags, and the
 * user's ordered languages from the injected language service.
 */
using ZaltaVan.Model.Enums;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Office;
using PuCommon.Model.Settings;
using System.Collections.Generic;

namespace SydaRel.Model.CustomUI.Ribbon
{
    /// <summary>
    /// Exposes the whole ribbon through the single IArtifact method GetArtifact. Every group
    /// builder turns id strings into controls with the GetControlBase helper that it inherits from
    /// RibbonCreator, so this class only decides which ids appear and how they nest.
    /// </summary>
    class PptRibbonCreator : RibbonCreator, IArtifact
    {
        /// <summary>
        /// Supplies the ordered language list that CreateGroupText turns into two per-language
        /// menus. No other method in this class uses it.
        /// </summary>
        private readonly IPptLanguageService _pptLanguageService;
        /// <summary>
        /// Used only as the argument to GetOrderedLanguages in CreateGroupText, which is its single
        /// use here.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsPpt;

        /// <summary>
        /// ribbonConstants goes straight to the base constructor, and the two services are only
        /// stored, with no null checks. A null service therefore fails with a
        /// NullReferenceException at the GetOrderedLanguages call in CreateGroupText, not at
        /// construction.
        /// </summary>
        public PptRibbonCreator(CustomUiControlsBuilder ribbonConstants,
                                IUserSettingsManagerPpt userSettingsPpt,
                                IPptLanguageService pptLanguageService) : base(ribbonConstants)
        {
            _userSettingsPpt = userSettingsPpt;
            _pptLanguageService = pptLanguageService;
        }

        /// <summary>
        /// Rebuilds the entire tree on every call, so the version checks, company flags and
        /// language list are evaluated again each time. The root is looked up through
        /// RibbonConstants.GetControlBase, while everything below it uses the unqualified
        /// GetControlBase.
        /// </summary>
        public IControlContainer GetArtifact()
        {
            // The root's fixed id string is used as given; the whole tab tree is attached to it in
            // one AddChildren call below.
            var controlRoot = RibbonConstants.GetControlBase<RibbonObject>("lkxsePDiJEqMVqwNRxkArw");
            controlRoot.AddChildren(CreateTabs());
            return controlRoot;
        }

        /// <summary>
        /// Wraps exactly one tab in a tab collection, and all fourteen groups are placed on that
        /// one tab.
        /// </summary>
        private IControlContainer CreateTabs()
        {
            // The tab collection is the only control in this class created with new rather than
            // looked up by id through GetControlBase.
            var ribbonTabs = new RibbonTabs();
            var tabRoot = GetControlBase<RibbonTab>("zaltaVanTab");
            tabRoot.AddChildren(CreatePowerUserGroups());
            ribbonTabs.AddChildren(tabRoot);
            return ribbonTabs;
        }

        private List<IControlContainer> CreatePowerUserGroups()
        {
            // The list order is the order in which the groups are handed to the tab's AddChildren.
            // Each call to this method builds a fresh subtree for every group.
            return new List<IControlContainer>
            {
                CreateGroupHelp(),
                CreateGroupRenewLicense(),
                CreateGroupInsert(),
                CreateGroupReuse(),
                CreateGroupView(),
                CreateGroupText(),
                CreateGroupFormat(),
                CreateGroupFont(),
                CreateGroupColor(),
                CreateGroupAlignment(),
                CreateGroupOrganize(),
                CreateGroupSize(),
                CreateGroupPictures(),
                CreateGroupFile()
            };
        }

        /// <summary>
        /// Holds three top-level items: two split buttons followed by a plain settings button. Each
        /// split button follows the pattern used throughout this class. Its first child is a
        /// default button that runs on a direct click, and its second is a menu holding the
        /// drop-down items.
        /// </summary>
        private IControlContainer CreateGroupHelp()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupHelp");
            var controlChildren = new List<ControlBase>();
            var splitButtonCommandCenter = GetControlBase<RibbonSplitButton>("splitButtonCommandCenter");
            // The default button is added before the menu so that it is the split button's first
            // child.
            splitButtonCommandCenter.AddChild(GetControlBase("btnDefaultCommandCenter"));
            var menu = GetControlBase<RibbonMenu>("menuCommandCenter");
            menu.AddChild(GetControlBase("btnCommandCenter"));
            menu.AddChild(GetControlBase("btnUserGuide"));
            menu.AddChild(GetControlBase("btnYoutube"));
            menu.AddChild(GetControlBase("btnBlogs"));
            // Here the menu is filled before it is attached to the split button. Some other groups
            // attach the menu first and fill it afterwards.
            splitButtonCommandCenter.AddChildren(menu);
            controlChildren.Add(splitButtonCommandCenter);

            //Information
            var splitButtonInformation = GetControlBase<RibbonSplitButton>("splitButtonInformation");
            splitButtonInformation.AddChild(GetControlBase("btnDefaultInformation"));

            var menuInformation = GetControlBase<RibbonMenu>("menuInformation");
            // The information menu holds three entries: the licence details, a recommendation and
            // the licence key entry.
            menuInformation.AddChild(GetControlBase("btnAboutYourZaltaVanLicense"));
            menuInformation.AddChild(GetControlBase("btnRecommendZaltaVan"));
            menuInformation.AddChild(GetControlBase("btnOpenInsertLicenseKey"));
            splitButtonInformation.AddChildren(menuInformation);
            controlChildren.Add(splitButtonInformation);

            // btnSettings sits directly in the group rather than in a menu, so it is the group's
            // third and last item.
            controlChildren.Add(GetControlBase("btnSettings"));

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupInsert()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupInsert");
            // The first entry is chosen by version. At Office2010 or later the id
            // SlideNewGalleryInsert is used, and on older versions SlideNewGallery is used. The
            // comparison is on the enum's underlying values, so it holds for every
            // OfficeVersionType value ranked at or above Office2010.
            var controlChildren = new List<ControlBase>
            {
                OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersionType.Office2010
                    ? GetControlBase("SlideNewGalleryInsert")
                    : GetControlBase("SlideNewGallery"),
                GetControlBase("ShapesInsertGallery"),
                GetControlBase("TextBoxInsert"),
                GetControlBase("SmartArtInsert")
            };

            // On versions ranked below Office2007, ScreenClipping is left out and HyperlinkInsert
            // directly follows SmartArtInsert.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersionType.Office2007)
            {
                controlChildren.Add(GetControlBase("ScreenClipping"));
            }

            controlChildren.Add(GetControlBase("HyperlinkInsert"));
            // SepPPT1 is itself a control id. It divides the built-in insert commands from the
            // library split button and the commands that follow it.
            controlChildren.Add(GetControlBase("SepPPT1"));

            var splitButtonLibrary = GetControlBase<RibbonSplitButton>("splitButtonLibrary");
            // BtnShowOrHideCatalogue is the library split button's default action, and the menu
            // lists the library content types.
            splitButtonLibrary.AddChild(GetControlBase("BtnShowOrHideCatalogue"));
            var menu = GetControlBase<RibbonMenu>("menuLibrary");
            menu.AddChild(GetControlBase("btnInsertTemplates"));
            menu.AddChild(GetControlBase("btnInsertShapes"));
            menu.AddChild(GetControlBase("btnInsertIcons"));
            // This is a company-setting flag read on each build. When it is false,
            // btnInsertPictures is skipped and btnInsertCharts directly follows btnInsertIcons.
            if (CompanySettingsHelper.CanDisplayLibraryPictures)
            {
                menu.AddChild(GetControlBase("btnInsertPictures"));
            }

            menu.AddChild(GetControlBase("btnInsertCharts"));
            menu.AddChild(GetControlBase("btnInsertMaps"));

            // A second company flag. When it is false, btnInsertMaps is the last entry in the
            // library menu.
            if (CompanySettingsHelper.CanDisplayLibraryTombstones)
            {
                menu.AddChild(GetControlBase("btnInsertTombstones"));
            }

            splitButtonLibrary.AddChildren(menu);
            controlChildren.Add(splitButtonLibrary);

            // These three items follow the library split button in the group, in this order, ahead
            // of the tools split button.
            controlChildren.Add(GetControlBase("btnInsertStamps"));
            controlChildren.Add(GetControlBase("ChartInsert"));
            controlChildren.Add(GetControlBase("TableInsertGallery"));

            // The tools split button comes last in the group. Its default is btnDefaultTools, and
            // its menu holds three entries.
            var splitButtonTools = GetControlBase<RibbonSplitButton>("splitButtonTools");
            splitButtonTools.AddChild(GetControlBase("btnDefaultTools"));
            var menuTools = GetControlBase<RibbonMenu>("menuTools");
            menuTools.AddChild(GetControlBase("btnStickyNotes"));
            menuTools.AddChild(GetControlBase("btnMiniSlide"));
            menuTools.AddChild(GetControlBase("btnSummary"));

            splitButtonTools.AddChildren(menuTools);
            controlChildren.Add(splitButtonTools);

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        /// <summary>
        /// Builds the copy and paste split buttons and then a save-to-library button. The copy and
        /// paste menus are attached to their split buttons before they are filled.
        /// </summary>
        private IControlContainer CreateGroupReuse()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupReuse");
            var controlChildren = new List<ControlBase>();

            var splitButtonCopy = GetControlBase<RibbonSplitButton>("splitButtonCopy");
            splitButtonCopy.AddChild(GetControlBase("Copy"));

            var menuCopy = GetControlBase<RibbonMenu>("menuCopy");
            // The menu is attached before any items are added to it. This relies on the split
            // button holding this same menu object, so that the AddChild calls below still reach
            // the tree; keep that in mind when reordering.
            splitButtonCopy.AddChildren(menuCopy);

            // The suffixed id repeats the Copy command inside the menu under an id that differs
            // from the split button's default Copy. Control ids within one ribbon must be
            // distinct.
            menuCopy.AddChild(GetControlBase("Copy_ZALTAVAN_DUPLICATE_ID_SUFFIX"));
            menuCopy.AddChild(GetControlBase("PasteDuplicate"));
            // menuSeparatorCut sets Cut apart from the copy and paste-duplicate entries above it.
            menuCopy.AddChild(GetControlBase("menuSeparatorCut"));
            menuCopy.AddChild(GetControlBase("Cut"));
            controlChildren.Add(splitButtonCopy);

            var splitButtonPaste = GetControlBase<RibbonSplitButton>("splitButtonPaste");
            splitButtonPaste.AddChild(GetControlBase("Paste"));

            var menuPaste = GetControlBase<RibbonMenu>("menuPaste");
            splitButtonPaste.AddChildren(menuPaste);

            // The paste menu opens with a separator, placed ahead of the version-dependent paste
            // options.
            menuPaste.AddChild(GetControlBase("menuSeparatorPasteOptions"));

            // Below Office2007 the three paste options are skipped, so menuSeparatorPasteOptions
            // is followed directly by menuSeparatorPaste.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersionType.Office2007)
            {
                menuPaste.AddChild(GetControlBase("PasteDestinationTheme"));
                menuPaste.AddChild(GetControlBase("PasteSourceFormatting"));
                menuPaste.AddChild(GetControlBase("PasteTextOnly"));
            }

            menuPaste.AddChild(GetControlBase("menuSeparatorPaste"));
            menuPaste.AddChild(GetControlBase("PasteSpecialDialog"));
            // A further separator puts btnClipboard in its own final section of the paste menu.
            menuPaste.AddChild(GetControlBase("menuSeparatorOfficeClipboard"));
            menuPaste.AddChild(GetControlBase("btnClipboard"));

            controlChildren.Add(splitButtonPaste);

            // btnSaveInLibrary is a plain button placed after both split buttons.
            controlChildren.Add(GetControlBase("btnSaveInLibrary"));

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupView()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupView");

            // The first view button is chosen by version, in the same way as the slide gallery in
            // CreateGroupInsert. At Office2010 or later the id is ViewThumbnailViewPowerPoint, and
            // otherwise it is ViewNormalViewPowerPoint. The two view buttons after it are
            // unconditional.
            var controlChildren = new List<ControlBase>
            {
                OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersionType.Office2010 ? GetControlBase("ViewThumbnailViewPowerPoint") : GetControlBase("ViewNormalViewPowerPoint"),
                GetControlBase("ViewSlideMasterView"),
                GetControlBase("ViewSlideSorterView")
            };

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        /// <summary>
        /// Builds four parts in order: the spelling split button, the languages split button, the
        /// assistant menu and a dialog launcher. The languages menu and the translate submenu are
        /// both built from the same userLanguages value, walked in the same order.
        /// </summary>
        private IControlContainer CreateGroupText()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupText");
            var controlChildren = new List<ControlBase>();

            var splitButtonSpelling = GetControlBase<RibbonSplitButton>("splitButtonSpelling");
            splitButtonSpelling.AddChild(GetControlBase("Spelling"));

            var menuSpelling = GetControlBase<RibbonMenu>("menuSpelling");
            splitButtonSpelling.AddChildren(menuSpelling);
            // Spelling is repeated in the menu under a suffixed id, so that its id differs from
            // the split button's default Spelling.
            menuSpelling.AddChild(GetControlBase("Spelling_ZALTAVAN_DUPLICATE_ID_SUFFIX"));
            menuSpelling.AddChild(GetControlBase("Thesaurus"));

            controlChildren.Add(splitButtonSpelling);

            var splitButtonLanguages = GetControlBase<RibbonSplitButton>("splitButtonLanguages");
            splitButtonLanguages.AddChild(GetControlBase("btnDefaultLanguage"));

            var menuLanguages = GetControlBase<RibbonMenu>("menuLanguages");

            // The list is fetched once here and enumerated twice below. For example, if it yields
            // ids A and B, menuLanguages receives Ribbon.Languages.A, Ribbon.Languages.B,
            // menuSeparatorLanguages and btnMainLanguage. An empty result leaves only the
            // separator and btnMainLanguage.
            var userLanguages = _pptLanguageService.GetOrderedLanguages(_userSettingsPpt);

            foreach (var language in userLanguages)
            {
                // The control id is formed by plain string concatenation, with a dot between the
                // fixed prefix and the language Id.
                menuLanguages.AddChild(GetControlBase("Ribbon.Languages." + language.Id));
            }

            // The separator and btnMainLanguage are added after the loop, so they always end the
            // menu however many languages there are.
            menuLanguages.AddChild(GetControlBase("menuSeparatorLanguages"));
            menuLanguages.AddChild(GetControlBase("btnMainLanguage"));

            splitButtonLanguages.AddChildren(menuLanguages);
            controlChildren.Add(splitButtonLanguages);

            // Unlike the split buttons above, this menu has no default button child; it is added
            // to the group directly as a menu.
            var menuAiAssistant = GetControlBase<RibbonMenu>("menuAiAssistant");
            menuAiAssistant.AddChild(GetControlBase("btnRephrase"));
            menuAiAssistant.AddChild(GetControlBase("btnFixSpellingAndGrammar"));
            menuAiAssistant.AddChild(GetControlBase("btnShorten"));
            menuAiAssistant.AddChild(GetControlBase("btnExpand"));
            menuAiAssistant.AddChild(GetControlBase("btnBulletPoints"));

            // The tone submenu holds five tone commands and is nested inside the assistant menu
            // rather than added to the group.
            var menuChangeTone = GetControlBase<RibbonMenu>("menuChangeTone");
            menuChangeTone.AddChild(GetControlBase("btnMoreProfessionalTone"));
            menuChangeTone.AddChild(GetControlBase("btnMoreFriendlyTone"));
            menuChangeTone.AddChild(GetControlBase("btnMoreDiplomaticTone"));
            menuChangeTone.AddChild(GetControlBase("btnMoreNeutralTone"));
            menuChangeTone.AddChild(GetControlBase("btnMoreStoryDrivenTone"));
            // menuChangeTone becomes the sixth item of menuAiAssistant, after the five direct
            // commands.
            menuAiAssistant.AddChild(menuChangeTone);


            var menuTranslateInto = GetControlBase<RibbonMenu>("menuTranslateInto");

            foreach (var translationLanguage in userLanguages)
            {
                // Here the Id follows btnTranslateInto with no separator, unlike the dotted
                // Ribbon.Languages ids. With an Id of A, the control id is btnTranslateIntoA.
                menuTranslateInto.AddChild(GetControlBase("btnTranslateInto" + translationLanguage.Id));
            }

            // As with the languages menu, the separator and btnMainLanguageTranslate always end
            // the submenu, even when the list is empty.
            menuTranslateInto.AddChild(GetControlBase("menuSeparatorTranslate"));
            menuTranslateInto.AddChild(GetControlBase("btnMainLanguageTranslate"));

            // menuTranslateInto becomes the seventh and last item of menuAiAssistant.
            menuAiAssistant.AddChild(menuTranslateInto);
            controlChildren.Add(menuAiAssistant);

            // This dialog box launcher has a fixed id used as given. It wraps the paragraph dialog
            // command and is added last, after the assistant menu.
            var dialogBoxTextAlign = GetControlBase<RibbonDialogBoxLauncher>("Kcj6I_Q-rUqI6BswVDh-8Q");
            dialogBoxTextAlign.AddChild(GetControlBase("PowerPointParagraphDialog"));
            controlChildren.Add(dialogBoxTextAlign);

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupFormat()
        {
            // The group is six plain controls with no nesting and no version checks. Built-in ids
            // and btn-prefixed ids are mixed in one list.
            var controlRoot = GetControlBase<RibbonGroup>("groupFormat");

            var controlChildren = new List<ControlBase>
            {
                GetControlBase("btnCleaner"),
                GetControlBase("btnAgenda"),
                GetControlBase("SlideLayoutGallery"),
                GetControlBase("btnSmartPainterCopy"),
                GetControlBase("btnSmartPainterApply"),
                GetControlBase("FormatPainter")
            };

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        /// <summary>
        /// Builds one flat list of controls, most of them button groups of two to five members. The
        /// indent split button is nested inside a button group, and a dialog launcher closes the
        /// group.
        /// </summary>
        private IControlContainer CreateGroupFont()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupFont");
            var controlChildren = new List<ControlBase>();

            controlChildren.Add(GetControlBase("Font"));

            // The first alignment button group holds left, center and right alignment and comes
            // right after Font.
            var buttonGroupTextPosition = GetControlBase<RibbonGroupButton>("buttonGroupTextPosition");
            buttonGroupTextPosition.AddChild(GetControlBase("AlignLeft"));
            buttonGroupTextPosition.AddChild(GetControlBase("AlignCenter"));
            buttonGroupTextPosition.AddChild(GetControlBase("AlignRight"));
            controlChildren.Add(buttonGroupTextPosition);

            var buttonGroupFontWeight = GetControlBase<RibbonGroupButton>("buttonGroupFontWeight");
            buttonGroupFontWeight.AddChild(GetControlBase("Bold"));
            buttonGroupFontWeight.AddChild(GetControlBase("Italic"));
            buttonGroupFontWeight.AddChild(GetControlBase("Underline"));

            controlChildren.Add(buttonGroupFontWeight);
            controlChildren.Add(GetControlBase("FontSize"));

            // The second position group holds justify and line spacing, and is placed after
            // FontSize.
            var buttonGroupTextPosition2 = GetControlBase<RibbonGroupButton>("buttonGroupTextPosition2");
            buttonGroupTextPosition2.AddChild(GetControlBase("AlignJustify"));
            buttonGroupTextPosition2.AddChild(GetControlBase("LineSpacingGalleryPowerPoint"));

            controlChildren.Add(buttonGroupTextPosition2);

            var buttonGroupFontWeight2 = GetControlBase<RibbonGroupButton>("buttonGroupFontWeight2");
            buttonGroupFontWeight2.AddChild(GetControlBase("Strikethrough"));
            buttonGroupFontWeight2.AddChild(GetControlBase("TextDirectionGallery"));

            controlChildren.Add(buttonGroupFontWeight2);

            // This button group holds four members, or five when the version check below passes.
            var buttonGroupFontSize = GetControlBase<RibbonGroupButton>("buttonGroupFontSize");
            buttonGroupFontSize.AddChild(GetControlBase("FontSizeIncrease"));
            buttonGroupFontSize.AddChild(GetControlBase("FontSizeDecrease"));
            buttonGroupFontSize.AddChild(GetControlBase("ClearFormatting"));
            buttonGroupFontSize.AddChild(GetControlBase("btnRemoveContent"));

            // Only at Office365 or later does the highlight picker become the fifth member of
            // buttonGroupFontSize; on older versions the group has four members.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersionType.Office365)
            {
                buttonGroupFontSize.AddChild(GetControlBase("TextHighlightColorPickerLicensed"));
            }

            controlChildren.Add(buttonGroupFontSize);

            // Builds a split button with btnDefaultTextAndShapes as its default and four
            // text-fitting commands in its menu.
            var splitButtonTextAndShapes = GetControlBase<RibbonSplitButton>("splitButtonTextAndShapes");
            splitButtonTextAndShapes.AddChild(GetControlBase("btnDefaultTextAndShapes"));

            var menuTextAndShapes = GetControlBase<RibbonMenu>("menuTextAndShapes");

            menuTextAndShapes.AddChild(GetControlBase("btnRemoveInternalMargins"));
            menuTextAndShapes.AddChild(GetControlBase("btnFitShapeToText"));
            menuTextAndShapes.AddChild(GetControlBase("btnFitTextToShape"));
            menuTextAndShapes.AddChild(GetControlBase("btnShrinkTextOnOverflow"));

            splitButtonTextAndShapes.AddChildren(menuTextAndShapes);

            // Builds a split button with btnDefaultChangeCase as its default and seven case and
            // script commands in its menu.
            var splitButtonChangeCase = GetControlBase<RibbonSplitButton>("splitButtonChangeCase");
            splitButtonChangeCase.AddChild(GetControlBase("btnDefaultChangeCase"));

            var menuChangeCase = GetControlBase<RibbonMenu>("menuChangeCase");

            menuChangeCase.AddChild(GetControlBase("btnChangeCaseSentenceCase"));
            menuChangeCase.AddChild(GetControlBase("btnChangeCaseLowerCase"));
            menuChangeCase.AddChild(GetControlBase("btnChangeCaseUpperCase"));
            menuChangeCase.AddChild(GetControlBase("btnChangeCaseCapitalizeEachWord"));
            menuChangeCase.AddChild(GetControlBase("btnChangeCaseToggleCase"));
            menuChangeCase.AddChild(GetControlBase("btnChangeCaseSuperscript"));
            menuChangeCase.AddChild(GetControlBase("btnChangeCaseSubscript"));

            splitButtonChangeCase.AddChildren(menuChangeCase);

            // The variable name and its id differ; the id buttonGroupFontVerticalAnchor is the one
            // passed to GetControlBase.
            var buttonGroupTextDirection = GetControlBase<RibbonGroupButton>("buttonGroupFontVerticalAnchor");
            buttonGroupTextDirection.AddChild(GetControlBase("TextAlignGallery"));
            buttonGroupTextDirection.AddChild(GetControlBase("splitButtonTextAndShapes"));
            buttonGroupTextDirection.AddChild(GetControlBase("splitButtonChangeCase"));
            buttonGroupTextDirection.AddChild(GetControlBase("btnVectorizeText"));
            controlChildren.Add(buttonGroupTextDirection);

            // IndentIncrease is the default action, and the menu repeats it under a suffixed id so
            // that the two ids differ.
            var splitButtonIndent = GetControlBase<RibbonSplitButton>("splitButtonIndent");
            splitButtonIndent.AddChild(GetControlBase("IndentIncrease"));

            var menuIndent = GetControlBase<RibbonMenu>("menuIndent");

            menuIndent.AddChild(GetControlBase("IndentIncrease_POWER_USER_DUPLICATE_ID_SUFFIX"));
            menuIndent.AddChild(GetControlBase("IndentDecrease"));
            splitButtonIndent.AddChildren(menuIndent);

            var buttonGroupIndentation = GetControlBase<RibbonGroupButton>("buttonGroupIndentationBullets");
            buttonGroupIndentation.AddChild(GetControlBase("BulletsGallery"));
            buttonGroupIndentation.AddChild(GetControlBase("NumberingGallery"));
            // The indent split button is nested in the button group after the bullet and numbering
            // galleries, rather than being added to controlChildren.
            buttonGroupIndentation.AddChildren(splitButtonIndent);
            controlChildren.Add(buttonGroupIndentation);

            // Another fixed-id dialog launcher, wrapping the font dialog and placed last in the
            // group.
            var content = GetControlBase<RibbonDialogBoxLauncher>("vqmqUY1N0kKhSJ3bjj_f-w");
            content.AddChild(GetControlBase("FontDialogPowerPoint"));
            controlChildren.Add(content);

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupColor()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupColor");

            // The group has three color pickers, with no version or settings checks.
            var controlChildren = new List<ControlBase>
            {
                GetControlBase("FontColorPicker"),
                GetControlBase("ShapeFillColorPicker"),
                GetControlBase("ShapeOutlineColorPicker")
            };



            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupAlignment()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupAlignment");
            // The list holds six align commands, the SepPPT2 separator, six spacing commands and
            // the SepPPT3 separator. The three split buttons built below are appended after
            // SepPPT3.
            var controlChildren = new List<ControlBase>
            {
                GetControlBase("ObjectsAlignLeftSmart"),
                GetControlBase("ObjectsAlignTopSmart"),
                GetControlBase("ObjectsAlignMiddleVerticalSmart"),
                GetControlBase("ObjectsAlignRightSmart"),
                GetControlBase("ObjectsAlignBottomSmart"),
                GetControlBase("ObjectsAlignCenterHorizontalSmart"),
                GetControlBase("SepPPT2"),
                GetControlBase("AlignDistributeHorizontally"),
                GetControlBase("btnIncreaseHorizontalSpacing"),
                GetControlBase("btnDecreaseHorizontalSpacing"),
                GetControlBase("AlignDistributeVertically"),
                GetControlBase("btnIncreaseVerticalSpacing"),
                GetControlBase("btnDecreaseVerticalSpacing"),
                GetControlBase("SepPPT3"),
            };

            // The symmetry split button has btnDefaultSymmetry as its default and two entries in
            // its menu, vertical first.
            var splitButtonSymmetry = GetControlBase<RibbonSplitButton>("splitButtonSymmetry");
            splitButtonSymmetry.AddChild(GetControlBase("btnDefaultSymmetry"));
            var menuSymmetry = GetControlBase<RibbonMenu>("menuSymmetry");

            menuSymmetry.AddChild(GetControlBase("btnVerticalSymmetry"));
            menuSymmetry.AddChild(GetControlBase("btnHorizontalSymmetry"));

            splitButtonSymmetry.AddChildren(menuSymmetry);
            controlChildren.Add(splitButtonSymmetry);

            var splitButtonSwapPositions = GetControlBase<RibbonSplitButton>("splitButtonSwapPositions");
            splitButtonSwapPositions.AddChild(GetControlBase("btnDefaultSwapPositions"));
            var menuSwapPositions = GetControlBase<RibbonMenu>("menuSwapPositions");
            // The swap menu opens with a separator. menuSeparatorSwapAnimations later sets
            // btnSwapAnimations apart from the four anchor swaps and two text swaps.
            menuSwapPositions.AddChild(GetControlBase("menuSeparatorSwapPositions"));
            menuSwapPositions.AddChild(GetControlBase("btnSwapPositionsTopLeftAnchor"));
            menuSwapPositions.AddChild(GetControlBase("btnSwapPositionsTopRightAnchor"));
            menuSwapPositions.AddChild(GetControlBase("btnSwapPositionsTopCenterAnchor"));
            menuSwapPositions.AddChild(GetControlBase("btnSwapPositionsMiddleCenterAnchor"));
            menuSwapPositions.AddChild(GetControlBase("btnSwapFormattedText"));
            menuSwapPositions.AddChild(GetControlBase("btnSwapTextOnly"));
            menuSwapPositions.AddChild(GetControlBase("menuSeparatorSwapAnimations"));
            menuSwapPositions.AddChild(GetControlBase("btnSwapAnimations"));
            splitButtonSwapPositions.AddChildren(menuSwapPositions);
            controlChildren.Add(splitButtonSwapPositions);

            // The stack split button is the last item in the group, and its menu covers the four
            // directions.
            var splitButtonStack = GetControlBase<RibbonSplitButton>("splitButtonStack");
            splitButtonStack.AddChild(GetControlBase("btnDefaultStack"));
            var menuStack = GetControlBase<RibbonMenu>("menuStack");
            menuStack.AddChild(GetControlBase("btnStackLeft"));
            menuStack.AddChild(GetControlBase("btnStackRight"));
            menuStack.AddChild(GetControlBase("btnStackTop"));
            menuStack.AddChild(GetControlBase("btnStackBottom"));

            splitButtonStack.AddChildren(menuStack);
            controlChildren.Add(splitButtonStack);

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupOrganize()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupOrganize");
            // Six organize commands and the SepPPT4 separator come first. The rotate, merging and
            // selection split buttons are appended after them, in that order.
            var controlChildren = new List<ControlBase>
            {
                GetControlBase("ObjectsGroup"),
                GetControlBase("ObjectBringToFront"),
                GetControlBase("btnStraightenLine"),
                GetControlBase("ObjectsUngroup"),
                GetControlBase("ObjectSendToBack"),
                GetControlBase("btnOrganize"),
                GetControlBase("SepPPT4")
            };

            var splitButtonRotate = GetControlBase<RibbonSplitButton>("splitButtonRotate");
            splitButtonRotate.AddChild(GetControlBase("ObjectRotateRight90"));

            var menuRotate = GetControlBase<RibbonMenu>("menuRotate");
            // The rotate menu repeats the default ObjectRotateRight90 under a suffixed id, then
            // adds the remaining rotate and flip commands. Its options dialog comes last, after
            // its own separator.
            menuRotate.AddChild(GetControlBase("ObjectRotateRight90_POWER_USER_DUPLICATE_ID_SUFFIX"));
            menuRotate.AddChild(GetControlBase("ObjectRotateLeft90"));
            menuRotate.AddChild(GetControlBase("ObjectFlipHorizontal"));
            menuRotate.AddChild(GetControlBase("ObjectFlipVertical"));
            menuRotate.AddChild(GetControlBase("menuSeparatorRotationOptions"));
            menuRotate.AddChild(GetControlBase("ObjectRotationOptionsDialog"));

            splitButtonRotate.AddChildren(menuRotate);
            controlChildren.Add(splitButtonRotate);

            var splitButtonMerging = GetControlBase<RibbonSplitButton>("splitButtonMerging");
            splitButtonMerging.AddChild(GetControlBase("btnMerging"));

            var menuMerging = GetControlBase<RibbonMenu>("menuMerging");
            menuMerging.AddChild(GetControlBase("btnMergeShapes"));
            menuMerging.AddChild(GetControlBase("btnUnmergeShapes"));
            // CombineShapesGallery is added only at Office2010 or later. On older versions the
            // merging menu holds just btnMergeShapes and btnUnmergeShapes.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersionType.Office2010)
            {
                menuMerging.AddChild(GetControlBase("CombineShapesGallery"));
            }

            splitButtonMerging.AddChildren(menuMerging);
            controlChildren.Add(splitButtonMerging);

            var splitButtonSelection = GetControlBase<RibbonSplitButton>("splitButtonSelection");

            splitButtonSelection.AddChild(GetControlBase("SelectionPane"));

            var menuSelection = GetControlBase<RibbonMenu>("menuSelection");

            // After the repeated SelectionPane entry, three separators split the menu into
            // sections. The first holds six shape selectors, the second four text selectors and
            // the third six line selectors.
            menuSelection.AddChild(GetControlBase("SelectionPane_POWER_USER_DUPLICATE_ID_SUFFIX"));
            menuSelection.AddChild(GetControlBase("menuSeparatorSelectSameShapeStyle"));
            menuSelection.AddChild(GetControlBase("btnSelectSameFillColor"));
            menuSelection.AddChild(GetControlBase("btnSelectSameType"));
            menuSelection.AddChild(GetControlBase("btnSelectSameName"));
            menuSelection.AddChild(GetControlBase("btnSelectSameHeight"));
            menuSelection.AddChild(GetControlBase("btnSelectSameWidth"));
            menuSelection.AddChild(GetControlBase("btnSelectSameSize"));
            menuSelection.AddChild(GetControlBase("menuSeparatorSelectSameTextStyle"));
            menuSelection.AddChild(GetControlBase("btnSelectSameFontColor"));
            menuSelection.AddChild(GetControlBase("btnSelectSameFontName"));
            menuSelection.AddChild(GetControlBase("btnSelectSameFontSize"));
            menuSelection.AddChild(GetControlBase("btnSelectSameText"));
            menuSelection.AddChild(GetControlBase("menuSeparatorSelectSameLineStyle"));
            menuSelection.AddChild(GetControlBase("btnSelectSameOutlineColor"));
            menuSelection.AddChild(GetControlBase("btnSelectSameOutlineWeight"));
            menuSelection.AddChild(GetControlBase("btnSelectSameOutlineDash"));
            menuSelection.AddChild(GetControlBase("btnSelectSameOutlineBegin"));
            menuSelection.AddChild(GetControlBase("btnSelectSameOutlineEnd"));
            menuSelection.AddChild(GetControlBase("btnSelectSameOutlineBeginAndEnd"));

            splitButtonSelection.AddChildren(menuSelection);
            controlChildren.Add(splitButtonSelection);
            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupSize()
        {
            // The group places height and width first, then a button group of four sizing
            // commands, then a dialog launcher.
            var controlRoot = GetControlBase<RibbonGroup>("groupSize");

            var controlChildren = new List<ControlBase>
            {
                GetControlBase("ShapeHeight"),
                GetControlBase("ShapeWidth")
            };

            var buttonGroupSetSameSize = GetControlBase<RibbonGroupButton>("buttonGroupSetSameSize");
            buttonGroupSetSameSize.AddChild(GetControlBase("btnSetSameHeight"));
            buttonGroupSetSameSize.AddChild(GetControlBase("btnSetSameWidth"));
            buttonGroupSetSameSize.AddChild(GetControlBase("btnSetSameSize"));
            buttonGroupSetSameSize.AddChild(GetControlBase("btnLockAspectRatio"));

            controlChildren.Add(buttonGroupSetSameSize);

            // A fixed-id dialog launcher wraps ObjectSizeAndPositionDialog and is added last in
            // the group.
            var dialogBoxSize = GetControlBase<RibbonDialogBoxLauncher>("T3a1mYYkQEalmL1FyDdd-Q");
            dialogBoxSize.AddChild(GetControlBase("ObjectSizeAndPositionDialog"));
            controlChildren.Add(dialogBoxSize);

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupPictures()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupPictures");

            var controlChildren = new List<ControlBase>();

            // PictureColorMenu is added only at Office2007 or later. Without it the group starts
            // with the crop split button, so it holds two or three items.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >=OfficeVersionType.Office2007)
            {
                controlChildren.Add(GetControlBase("PictureColorMenu"));
            }

            // The crop split button has PictureCrop as its default action. ShapeEffectsMenu
            // follows it as the group's final item.
            var pictureToolsSplitButton = GetControlBase<RibbonSplitButton>("PictureCropTools");
            pictureToolsSplitButton.AddChild(GetControlBase("PictureCrop"));

            var menuPictureCropTools = GetControlBase<RibbonMenu>("menuPictureCropTools");
            pictureToolsSplitButton.AddChildren(menuPictureCropTools);

            controlChildren.Add(pictureToolsSplitButton);

            controlChildren.Add(GetControlBase("ShapeEffectsMenu"));

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }

        private IControlContainer CreateGroupFile()
        {
            var controlRoot = GetControlBase<RibbonGroup>("groupFile");

            var controlChildren = new List<ControlBase>();

            // The save split button has btnDefaultSaveAndSend as its default and four entries in
            // its menu.
            var splitButtonSaveAndSend = GetControlBase<RibbonSplitButton>("splitButtonSaveAndSend");
            splitButtonSaveAndSend.AddChild(GetControlBase("btnDefaultSaveAndSend"));

            var menuSaveAndSend = GetControlBase<RibbonMenu>("menuSaveAndSend");
            menuSaveAndSend.AddChild(GetControlBase("btnSaveAndSend"));
            menuSaveAndSend.AddChild(GetControlBase("btnRenamePresentation"));
            menuSaveAndSend.AddChild(GetControlBase("btnAddPassword"));
            menuSaveAndSend.AddChild(GetControlBase("btnRemovePassword"));

            splitButtonSaveAndSend.AddChildren(menuSaveAndSend);
            controlChildren.Add(splitButtonSaveAndSend);

            // btnTabExplorer is a plain button placed between the two split buttons.
            controlChildren.Add(GetControlBase("btnTabExplorer"));

            var splitButtonLinkManager = GetControlBase<RibbonSplitButton>("splitButtonLinkManager");
            splitButtonLinkManager.AddChild(GetControlBase("btnDefaultLinkManager"));

            // The link manager menu lists five entries, ending with btnLinkManagerUserGuide.
            var menuLinkManager = GetControlBase<RibbonMenu>("menuLinkManager");

            menuLinkManager.AddChild(GetControlBase("btnLinkManager"));
            menuLinkManager.AddChild(GetControlBase("btnUpdateAllLinks"));
            menuLinkManager.AddChild(GetControlBase("btnInsertValuesFromLinkedExcelCell"));
            menuLinkManager.AddChild(GetControlBase("btnBreakAllLinks"));
            menuLinkManager.AddChild(GetControlBase("btnLinkManagerUserGuide"));

            splitButtonLinkManager.AddChildren(menuLinkManager);
            controlChildren.Add(splitButtonLinkManager);

            controlRoot.AddChildren(controlChildren);
            return controlRoot;
        }
    }
}
