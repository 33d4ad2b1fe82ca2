/*
 * Supplies the display text for a PowerPoint-style ribbon's groups and controls, held as static
 * members that the ribbon code reads by member name. Two kinds of member sit side by side.
 * Func<string> delegates return a Translations property, a single space or string.Empty each time
 * they are invoked. ILocalizedString objects are built once at type initialization from a string
 * name, an explicit non-localized value, or a license-dependent pair. No member refers to another,
 * so their order matters only for the order in which the static initializers run.
 */
using System;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Localization;
using PuCommon.Model;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using PuCommon.Model.Localization;

namespace SydaRel.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// Every member is static, so the class works as a lookup table. Its static fields are
    /// initialized in textual order the first time any member is touched. If one initializer
    /// throws, such as the LicenseManager.Instance reads below, the whole type fails to initialize,
    /// and every later access throws TypeInitializationException.
    /// </summary>
    internal class RibbonConstantsLabelsPpt
    {
        #region groups
        /// <summary>
        /// Instances carry no state of their own; creating one is not needed to read any label.
        /// </summary>
        public RibbonConstantsLabelsPpt()
        {
        }

        /// <summary>
        /// A lambda rather than a stored string, so Translations.HELP is read again on every
        /// invocation rather than fixed once when the type is initialized. The same holds for every
        /// Translations-backed Func below.
        /// </summary>
        internal static Func<string> groupHelp = () => Translations.HELP;
        /// <summary>
        /// A "Default" entry with an empty label, the pattern used by the other BtnDefault* fields;
        /// its text comes from NotLocalizedString.Empty() and not from the translation table.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = NotLocalizedString.Empty();
        /// <summary>
        /// Holds only the name COMMAND_CENTER; turning that name into display text is left to
        /// TranslationsLocalizedString, not done here.
        /// </summary>
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER");
        internal static readonly ILocalizedString BtnPptShortcuts = new TranslationsLocalizedString("KEYBOARD_SHORTCUTS");
        /// <summary>
        /// Group captions such as this one come from Translations properties, while most controls
        /// listed under a group return a fixed " ".
        /// </summary>
        internal static Func<string> groupInsert=()=> Translations.INSERT;
        /// <summary>
        /// Returns a single space, not string.Empty, so callers get a one-character string. The
        /// fields that use string.Empty, such as TranslateSelected, get a zero-length one; the two
        /// are distinct values throughout this class.
        /// </summary>
        internal static Func<string> SlideNewGalleryInsert=()=> " ";
        internal static Func<string> SlideNewGallery=()=> " ";
        internal static Func<string> ShapesInsertGallery=()=> " ";
        internal static Func<string> TextBoxInsert=()=> " ";
        internal static Func<string> SmartArtInsert=()=> " ";
        internal static Func<string> ScreenClipping=()=> " ";
        internal static Func<string> HyperlinkInsert=()=> " ";
        internal static Func<string> TableInsertGallery=()=> " ";
        /// <summary>
        /// Another empty-label default entry. Like all readonly ILocalizedString fields here, the
        /// reference cannot be swapped after type initialization.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultTools = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnStickyNotes = new TranslationsLocalizedString("ADD_STICKY_NOTES");
        internal static readonly ILocalizedString BtnMiniSlide = new TranslationsLocalizedString("ADD_MINI_SLIDE");
        internal static readonly ILocalizedString BtnSummary = new TranslationsLocalizedString("ADD_SUMMARY");
        internal static readonly ILocalizedString BtnInsertStamps = NotLocalizedString.Empty();
        internal static Func<string> ChartInsert=()=> " ";
        /// <summary>
        /// Built from LicenseManager.Instance, an empty label and the DIAGRAMS translation, with
        /// the choice between them left to PremiumLicenseLocalizedString. The instance is captured
        /// once at type initialization. Unlike its neighbours this field is not readonly, so code
        /// in the assembly can replace it.
        /// </summary>
        internal static ILocalizedString BtnDiagrams = new PremiumLicenseLocalizedString(LicenseManager.Instance, NotLocalizedString.Empty(), new TranslationsLocalizedString("DIAGRAMS"));
        internal static readonly ILocalizedString BtnInsertTemplates = new TranslationsLocalizedString("TEMPLATES");
        internal static Func<string> groupReuse=()=> Translations.REUSE;
        internal static Func<string> Copy=()=> " ";
        internal static Func<string> Paste=()=> " ";
        /// <summary>
        /// Same three-argument construction as BtnDiagrams, using SAVE_IN_LIBRARY as the translated
        /// label; also not readonly.
        /// </summary>
        internal static ILocalizedString BtnSaveInLibrary = new PremiumLicenseLocalizedString(LicenseManager.Instance, NotLocalizedString.Empty(), new TranslationsLocalizedString("SAVE_IN_LIBRARY"));
        internal static readonly ILocalizedString BtnClipboard = new TranslationsLocalizedString("OFFICE_CLIPBOARD");
        internal static Func<string> groupView=()=> Translations.VIEW;
        internal static Func<string> ViewThumbnailViewPowerPoint=()=> " ";
        internal static Func<string> ViewNormalViewPowerPoint=()=> " ";
        internal static Func<string> ViewSlideMasterView=()=> " ";
        internal static Func<string> ViewSlideSorterView=()=> " ";
        internal static Func<string> groupText=()=>Translations.TEXT;
        internal static Func<string> Spelling=()=> " ";
        internal static Func<string> TranslateMenu=()=> " ";
        /// <summary>
        /// Yields string.Empty rather than the single space used by the neighbouring TranslateMenu.
        /// </summary>
        internal static Func<string> TranslateSelected=()=> string.Empty;
        internal static Func<string> PowerPointParagraphDialog=()=> string.Empty;
        internal static readonly ILocalizedString BtnRephrase = new TranslationsLocalizedString("REPHRASE");
        internal static readonly ILocalizedString BtnFixSpellingAndGrammar = new TranslationsLocalizedString("FIX_SPELLING_AND_GRAMMAR");
        internal static readonly ILocalizedString BtnShorten = new TranslationsLocalizedString("SHORTEN");
        internal static readonly ILocalizedString BtnExpand = new TranslationsLocalizedString("EXPAND");
        /// <summary>
        /// One of the few menu entries whose lambda returns a translation. The MORE_* tone buttons
        /// that follow are named-string objects instead.
        /// </summary>
        internal static Func<string> ChangeToneMenu=()=> Translations.CHANGE_TONE;
        internal static readonly ILocalizedString BtnMoreProfessionalTone = new TranslationsLocalizedString("MORE_PROFESSIONAL");
        internal static readonly ILocalizedString BtnMoreFriendlyTone = new TranslationsLocalizedString("MORE_FRIENDLY");
        internal static readonly ILocalizedString BtnMoreDiplomaticTone = new TranslationsLocalizedString("MORE_DIPLOMATIC");
        internal static readonly ILocalizedString BtnMoreNeutralTone = new TranslationsLocalizedString("MORE_NEUTRAL");
        internal static readonly ILocalizedString BtnMoreStoryDrivenTone = new TranslationsLocalizedString("MORE_STORY_DRIVEN");
        /// <summary>
        /// Read afresh on each call, like ChangeToneMenu.
        /// </summary>
        internal static Func<string> TranslateIntoMenu=()=> Translations.TRANSLATE_INTO;
        internal static Func<string> groupFormat=()=> Translations.FORMAT;
        internal static readonly ILocalizedString BtnCleaner = new TranslationsLocalizedString("CLEANER");
        /// <summary>
        /// Returns Translations.FORMAT, the same property as groupFormat, so the menu and the group
        /// show identical text.
        /// </summary>
        internal static Func<string> menuReformat=()=> Translations.FORMAT;
        /// <summary>
        /// The layout gallery is one of the few controls that return a translated caption rather
        /// than a space.
        /// </summary>
        internal static Func<string> SlideLayoutGallery=()=> Translations.LAYOUT;
        internal static Func<string> SlideReset=()=> string.Empty;
        internal static readonly ILocalizedString BtnReplaceColor = new TranslationsLocalizedString("REPLACE_COLOR");
        /// <summary>
        /// Maps to the FOOTERS_DATE_SLIDE_NUMBERS property, so this control's caption is that
        /// combined text.
        /// </summary>
        internal static Func<string> NumberInsert=()=> Translations.FOOTERS_DATE_SLIDE_NUMBERS;
        internal static readonly ILocalizedString BtnApplySelectiveFormatting = new TranslationsLocalizedString("APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE");
        internal static readonly ILocalizedString BtnRemoveContent=NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnChartEditor=NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnAgenda = new TranslationsLocalizedString("AGENDA");
        internal static readonly ILocalizedString BtnPipetteCopy = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnPipetteApply = NotLocalizedString.Empty();
        internal static Func<string> FormatPainter=()=> " ";
        internal static Func<string> ChartShowDataContextualMenu=()=> " ";
        internal static Func<string> ChartEditDataSource=()=> " ";
        internal static Func<string> groupFont=()=> Translations.FONT;
        internal static Func<string> Font=()=> " ";
        internal static Func<string> AlignCenter=()=> " ";
        internal static Func<string> AlignRight=()=> " ";
        internal static Func<string> AlignJustify=()=> " ";
        internal static Func<string> BulletsGallery=()=> " ";
        internal static Func<string> FontSize=()=> " ";
        internal static Func<string> TextDirectionGallery=()=> " ";
        internal static Func<string> IndentIncrease=()=> " ";
        internal static Func<string> IndentDecrease=()=> string.Empty;
        internal static Func<string> FontSizeIncrease=()=> " ";
        internal static Func<string> FontSizeDecrease=()=> " ";
        internal static Func<string> TextHighlightColorPickerLicensed=()=> " ";
        /// <summary>
        /// The change-case entries follow the default-plus-items layout: an empty default, then one
        /// translated entry per case option from SENTENCE_CASE to SUBSCRIPT.
        /// </summary>
        internal static Func<string> btnDefaultChangeCase=()=> string.Empty;
        internal static Func<string> btnChangeCaseSentenceCase=()=> Translations.SENTENCE_CASE;
        internal static Func<string> btnChangeCaseLowerCase=()=> Translations.LOWERCASE_LOWER;
        internal static Func<string> btnChangeCaseUpperCase=()=> Translations.UPPERCASE_UPPER;
        internal static Func<string> btnChangeCaseCapitalizeEachWord=()=> Translations.CAPITALIZE_EACH_WORD_PROPER_CASE;
        internal static Func<string> btnChangeCaseToggleCase=()=> Translations.TOGGLE_CASE;
        internal static Func<string> btnChangeCaseSuperscript=()=> Translations.SUPERSCRIPT;
        internal static Func<string> btnChangeCaseSubscript=()=> Translations.SUBSCRIPT;
        /// <summary>
        /// Empty default for the text-and-shapes set; the four *_ON_OFF named strings that follow
        /// are its items.
        /// </summary>
        internal static Func<string> btnDefaultTextAndShapes=()=> string.Empty;
        internal static readonly ILocalizedString BtnRemoveInternalMargins = new TranslationsLocalizedString("INTERNAL_MARGINS_ON_OFF");
        internal static readonly ILocalizedString BtnFitShapeToText = new TranslationsLocalizedString("FIT_SHAPE_TO_TEXT_ON_OFF");
        /// <summary>
        /// The field is named BtnFitTextToShape, but its text comes from the name
        /// WRAP_TEXT_IN_SHAPE_ON_OFF, so the label follows that name regardless of the field name.
        /// </summary>
        internal static readonly ILocalizedString BtnFitTextToShape = new TranslationsLocalizedString("WRAP_TEXT_IN_SHAPE_ON_OFF");
        internal static readonly ILocalizedString BtnShrinkTextOnOverflow = new TranslationsLocalizedString("SHRINK_TEXT_ON_OVERFLOW_ON_OFF");
        internal static Func<string> TextAlignGallery=()=> " ";
        internal static Func<string> FontDialogPowerPoint=()=> string.Empty;
        /// <summary>
        /// Empty label from NotLocalizedString.Empty(), not a translated name.
        /// </summary>
        internal static readonly ILocalizedString BtnVectorizeTextButton = NotLocalizedString.Empty();
        internal static Func<string> groupColor=()=> Translations.COLOR;
        internal static Func<string> FontColorPicker=()=> " ";
        internal static Func<string> ShapeFillColorPicker=()=> " ";
        internal static Func<string> ShapeOutlineColorPicker=()=> " ";
        /// <summary>
        /// The alignment group's caption uses Translations.ALIGN; the six Smart align controls and
        /// the distribute controls all return " ".
        /// </summary>
        internal static Func<string> groupAlignment=()=> Translations.ALIGN;
        internal static Func<string> ObjectsAlignLeftSmart=()=> " ";
        internal static Func<string> ObjectsAlignTopSmart=()=> " ";
        internal static Func<string> ObjectsAlignMiddleVerticalSmart=()=> " ";
        internal static Func<string> ObjectsAlignRightSmart=()=> " ";
        internal static Func<string> ObjectsAlignBottomSmart=()=> " ";
        internal static Func<string> ObjectsAlignCenterHorizontalSmart=()=> " ";
        internal static Func<string> AlignDistributeHorizontally=()=> " ";
        /// <summary>
        /// Uses new NotLocalizedString(" "), a one-space fixed label. The EMPTY() defaults
        /// elsewhere use NotLocalizedString.Empty() instead. These four spacing fields are not
        /// readonly.
        /// </summary>
        internal static ILocalizedString BtnIncreaseHorizontalSpacing = new NotLocalizedString(" ");
        internal static ILocalizedString BtnDecreaseHorizontalSpacing = new NotLocalizedString(" ");
        internal static Func<string> AlignDistributeVertically=()=> " ";
        internal static ILocalizedString BtnIncreaseVerticalSpacing = new NotLocalizedString(" ");
        internal static ILocalizedString BtnDecreaseVerticalSpacing = new NotLocalizedString(" ");
        /// <summary>
        /// Symmetry and stack entries use the default-plus-items layout but, unlike most
        /// ILocalizedString fields, are declared without readonly and stay reassignable.
        /// </summary>
        internal static ILocalizedString BtnDefaultSymmetry = NotLocalizedString.Empty();
        internal static ILocalizedString BtnVerticalSymmetry = new TranslationsLocalizedString("VERTICAL_SYMMETRY");
        internal static ILocalizedString BtnHorizontalSymmetry = new TranslationsLocalizedString("HORIZONTAL_SYMMETRY");
        internal static ILocalizedString BtnDefaultStack = NotLocalizedString.Empty();
        internal static ILocalizedString BtnStackLeft = new TranslationsLocalizedString("STACK_LEFT");
        internal static ILocalizedString BtnStackRight = new TranslationsLocalizedString("STACK_RIGHT");
        internal static ILocalizedString BtnStackTop = new TranslationsLocalizedString("STACK_TOP");
        internal static ILocalizedString BtnStackBottom = new TranslationsLocalizedString("STACK_BOTTOM");
        /// <summary>
        /// The organize group's caption is translated; its rotate, flip, order and group controls
        /// return " ".
        /// </summary>
        internal static Func<string> groupOrganize=()=> Translations.ORGANIZE;
        internal static Func<string> ObjectsGroup=()=> " ";
        internal static Func<string> ObjectRotateRight90=()=> " ";
        internal static Func<string> ObjectRotateLeft90=()=> " ";
        internal static Func<string> ObjectFlipHorizontal=()=> " ";
        internal static Func<string> ObjectFlipVertical=()=> " ";
        internal static Func<string> ObjectBringToFront=()=> " ";
        internal static Func<string> ObjectsUnGroup=()=> " ";
        internal static Func<string> ObjectSendToBack=()=> " ";
        /// <summary>
        /// An empty-label entry sitting among the Organize controls, separate from the BtnDefault*
        /// fields.
        /// </summary>
        internal static readonly ILocalizedString BtnOrganize = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnDefaultMerging = NotLocalizedString.Empty();
        /// <summary>
        /// MERGE_SEVERAL_SHAPES_WITH_TEXT and, below, SPLIT_SHAPE_BASED_ON_TEXT are the two items
        /// under BtnDefaultMerging.
        /// </summary>
        internal static readonly ILocalizedString BtnMergeShapes = new TranslationsLocalizedString("MERGE_SEVERAL_SHAPES_WITH_TEXT");
        internal static readonly ILocalizedString BtnUnMergeShapes = new TranslationsLocalizedString("SPLIT_SHAPE_BASED_ON_TEXT");
        internal static Func<string> CombineShapesGallery=()=> string.Empty;
        internal static Func<string> SelectionPane=()=> " ";
        /// <summary>
        /// The BtnSelectSame* names are bare attribute names such as FILL_COLOR or HEIGHT. Each
        /// label therefore shows only the attribute, and any "select same" wording would have to
        /// come from the surrounding menu.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectSameFillColor = new TranslationsLocalizedString("FILL_COLOR");
        internal static readonly ILocalizedString BtnSelectSameType = new TranslationsLocalizedString("SHAPE_TYPE");
        internal static readonly ILocalizedString BtnSelectSameName = new TranslationsLocalizedString("SHAPE_NAME");
        internal static readonly ILocalizedString BtnSelectSameHeight = new TranslationsLocalizedString("HEIGHT");
        internal static readonly ILocalizedString BtnSelectSameWidth = new TranslationsLocalizedString("WIDTH");
        internal static readonly ILocalizedString BtnSelectSameSize = new TranslationsLocalizedString("SIZE");
        internal static readonly ILocalizedString BtnSelectSameFontColor = new TranslationsLocalizedString("FONT_COLOR");
        internal static readonly ILocalizedString BtnSelectSameFontName = new TranslationsLocalizedString("FONT_NAME");
        internal static readonly ILocalizedString BtnSelectSameFontSize = new TranslationsLocalizedString("FONT_SIZE");
        internal static readonly ILocalizedString BtnSelectSameText = new TranslationsLocalizedString("TEXT");
        internal static readonly ILocalizedString BtnSelectSameOutlineColor = new TranslationsLocalizedString("LINE_COLOR");
        internal static readonly ILocalizedString BtnSelectSameOutlineWeight = new TranslationsLocalizedString("LINE_WEIGHT");
        internal static readonly ILocalizedString BtnSelectSameOutlineDash = new TranslationsLocalizedString("LINE_DASH");
        internal static readonly ILocalizedString BtnSelectSameOutlineBegin = new TranslationsLocalizedString("LINE_ARROW_BEGIN");
        internal static readonly ILocalizedString BtnSelectSameOutlineEnd = new TranslationsLocalizedString("LINE_ARROW_END");
        internal static readonly ILocalizedString BtnSelectSameOutlineBeginAndEnd = new TranslationsLocalizedString("LINE_ARROW_BEGIN_AND_END");
        /// <summary>
        /// Empty default, followed by one item per anchor option, then text and animation swaps.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwapPositions = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnSwapPositionsTopLeftAnchor = new TranslationsLocalizedString("TOP_LEFT_ANCHOR");
        internal static readonly ILocalizedString BtnSwapPositionsTopRightAnchor = new TranslationsLocalizedString("TOP_RIGHT_ANCHOR");
        internal static readonly ILocalizedString BtnSwapPositionsTopCenterAnchor = new TranslationsLocalizedString("TOP_CENTER_ANCHOR");
        internal static readonly ILocalizedString BtnSwapPositionsMiddleCenterAnchor = new TranslationsLocalizedString("MIDDLE_CENTER_ANCHOR");
        internal static readonly ILocalizedString BtnSwapText = new TranslationsLocalizedString("TEXT_SWAP");
        internal static readonly ILocalizedString BtnSwapAnimations = new TranslationsLocalizedString("SWAP_ANIMATIONS");
        internal static readonly ILocalizedString BtnStraightenLine = NotLocalizedString.Empty();
        /// <summary>
        /// Size group: two dimension controls with " ", four empty non-readonly set-same/lock
        /// entries, and a dialog launcher with string.Empty.
        /// </summary>
        internal static Func<string> groupSize=()=> Translations.SIZE;
        internal static Func<string> ShapeHeight=()=> " ";
        internal static Func<string> ShapeWidth=()=> " ";
        internal static ILocalizedString BtnSetSameSize = NotLocalizedString.Empty();
        internal static ILocalizedString BtnSetSameHeight = NotLocalizedString.Empty();
        internal static ILocalizedString BtnSetSameWidth = NotLocalizedString.Empty();
        internal static ILocalizedString BtnLockAspectRatio = NotLocalizedString.Empty();
        /// <summary>
        /// Returns string.Empty, like the other dialog-launcher entries FontDialogPowerPoint and
        /// PowerPointParagraphDialog.
        /// </summary>
        internal static Func<string> ObjectSizeAndPositionDialog=()=> string.Empty;
        internal static Func<string> groupPictures=()=> Translations.PICTURES;
        internal static Func<string> PictureColorMenu=()=> " ";
        internal static Func<string> PictureCrop=()=> " ";
        internal static Func<string> ShapeEffectsMenu=()=> " ";
        internal static Func<string> groupFile=()=> Translations.FILE;
        /// <summary>
        /// A Func default entry with string.Empty. The save-and-send items that follow are
        /// named-string objects rather than Funcs.
        /// </summary>
        internal static Func<string> btnDefaultSaveAndSend=()=> string.Empty;
        internal static readonly ILocalizedString BtnSaveAndSend = new TranslationsLocalizedString("ALL_SAVE_SEND_OPTIONS");
        /// <summary>
        /// BtnSendAllSlides and BtnSaveAllSlides both use PRESENTATION, and both Selected fields
        /// use SELECTED_SLIDES. Each send/save pair therefore shows the same text and differs only
        /// by the field the ribbon reads.
        /// </summary>
        internal static readonly ILocalizedString BtnSendAllSlides = new TranslationsLocalizedString("PRESENTATION");
        internal static readonly ILocalizedString BtnSendSelectedSlides = new TranslationsLocalizedString("SELECTED_SLIDES");
        internal static readonly ILocalizedString BtnSaveAllSlides = new TranslationsLocalizedString("PRESENTATION");
        internal static readonly ILocalizedString BtnSaveSelectedSlides = new TranslationsLocalizedString("SELECTED_SLIDES");
        internal static readonly ILocalizedString BtnRenamePresentation = new TranslationsLocalizedString("RENAME_PRESENTATION");
        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString("ADD_PASSWORD");
        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString("REMOVE_PASSWORD");

        /// <summary>
        /// Empty default for the link-manager set, followed by its items.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultLinkManager = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnLinkManager = new TranslationsLocalizedString("OPEN_LINK_MANAGER");
        internal static readonly ILocalizedString BtnUpdateAllLinks = new TranslationsLocalizedString("UPDATE_ALL_LINKS");
        internal static readonly ILocalizedString BtnInsertValuesFromLinkedExcelCell = new TranslationsLocalizedString("INSERT_VALUE_FROM_LINKED_EXCEL_CELL");
        internal static readonly ILocalizedString BtnBreakAllLinks = new TranslationsLocalizedString("BREAK_ALL_LINKS");
        /// <summary>
        /// Last item of the link-manager set, labelled from READ_USER_GUIDE_ARTICLE.
        /// </summary>
        internal static readonly ILocalizedString BtnLinkManagerUserGuide = new TranslationsLocalizedString("READ_USER_GUIDE_ARTICLE");

        #endregion
    }
}
