/*
 * Builds the Excel ribbon's control catalogue as thirteen string-keyed dictionaries of
 * ControlBase, one per ribbon group, and hands them to the inherited Dictionaries collection.
 * InitializeDictionaries overrides the RibbonControlsBuilder hook. It calls InitializeGeneral
 * first. Then, for each group, a private Initialize method reads that group's control properties
 * into its dictionary, and the dictionary is added afterwards. InitializeFreeVersion runs last.
 * Every control property is expression-bodied, so each read builds a new control and passes it
 * through the inherited InitializeProperties. Toggle states come from lambdas that query the Excel
 * user settings or the workbook manager whenever they are invoked.
 */
using ZaltaVan.Model.COM;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.Interfaces.Services;
using PuOfficeComWrapper.Office;
using ZalbeVik.Model.CustomUI.Ribbon.Properties;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Actions;
using PuTranslations.Properties;
using System.Collections.Generic;

namespace ZalbeVik.Model.CustomUI.Ribbon
{
    /// <summary>
    /// Supplies only the Excel-specific controls. InitializeProperties, Dictionaries,
    /// InitializeGeneral, InitializeFreeVersion and GetSmallSizeIfValidLicense are used unqualified
    /// but not declared here, so they come from RibbonControlsBuilder or its ancestors. Every
    /// control built below goes through InitializeProperties before it is stored.
    /// </summary>
    internal class RibbonConstantsExcel : RibbonControlsBuilder
    {
        /// <summary>
        /// Resolved once in the constructor and never reassigned. Only the state lambdas of the
        /// pointer, auto-fit and calendar toggles read it, and they read it each time they are
        /// invoked, not when the control object is built.
        /// </summary>
        readonly IUserSettingsManagerExcel _userSettingsExcel;

        /// <summary>
        /// Each of these thirteen fields holds one ribbon group's controls, keyed by the string
        /// given to AddInDictionary, and exactly one Initialize method fills each of them. C# runs
        /// field initializers before the base constructor, so all of them already exist even if the
        /// base constructor reaches InitializeDictionaries. Because they are readonly, the
        /// instances filled below are the same ones passed to Dictionaries.Add.
        /// </summary>
        readonly Dictionary<string, ControlBase> _dictHelp = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictInsert = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictCharts = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictMove = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictMerge = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictText = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictFormat = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictCells = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictFormulas = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictClean = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictData = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictPreferences = new Dictionary<string, ControlBase>();
        readonly Dictionary<string, ControlBase> _dictFile = new Dictionary<string, ControlBase>();

        /// <summary>
        /// The base constructor runs before this body, so _userSettingsExcel is still null while
        /// base construction is in progress. The toggle lambdas capture this instance and read the
        /// field only when invoked, so a control built early still sees the service if its lambda
        /// runs after this assignment.
        /// </summary>
        public RibbonConstantsExcel(IPuServiceProvider puServiceProvider) : base(puServiceProvider)
        {
            // The result is stored without a null check. The three settings toggles dereference it
            // inside their state lambdas, so it must be non-null by the time the ribbon first asks
            // for their state, or those lambdas throw NullReferenceException.
            _userSettingsExcel = puServiceProvider.GetService<IUserSettingsManagerExcel>();
        }

        /// <summary>
        /// Runs a fixed build sequence: general setup, then thirteen fill-then-add pairs, then
        /// free-version handling. Each dictionary is fully populated before it is passed to
        /// Dictionaries.Add, and the Add calls happen in group order, Help first and File last.
        /// Nothing here clears the fields or Dictionaries, so running this twice would re-add every
        /// key and pass the same dictionary instances to Dictionaries.Add a second time.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            // Runs before any of this class's group dictionaries has been passed to
            // Dictionaries.Add.
            InitializeGeneral();
            // Each pair fills one dictionary, then adds it. A new group needs a readonly
            // dictionary field, an Initialize method and a pair like this one, placed where the
            // group should fall in the sequence.
            InitializeHelp(); Dictionaries.Add(_dictHelp);
            InitializeInsert(); Dictionaries.Add(_dictInsert);
            InitializeCharts(); Dictionaries.Add(_dictCharts);
            InitializeMove(); Dictionaries.Add(_dictMove);
            InitializeMerge(); Dictionaries.Add(_dictMerge);
            InitializeText(); Dictionaries.Add(_dictText);
            InitializeFormat(); Dictionaries.Add(_dictFormat);
            InitializeCells(); Dictionaries.Add(_dictCells);
            InitializeFormulas(); Dictionaries.Add(_dictFormulas);
            InitializeClean(); Dictionaries.Add(_dictClean);
            InitializeData(); Dictionaries.Add(_dictData);
            InitializePreferences(); Dictionaries.Add(_dictPreferences);
            InitializeFile(); Dictionaries.Add(_dictFile);

            // Called last, so when it runs, all thirteen dictionaries filled above have already
            // been passed to Dictionaries.Add.
            InitializeFreeVersion();
        }

        /// <summary>
        /// Registers the help group: the group entry, then two split-button blocks, command center
        /// and information. In each block the split button, its default button and its menu are
        /// registered one after another, followed by the related buttons. Every value is obtained
        /// by reading a property, so each entry gets its own freshly built and initialized control.
        /// </summary>
        void InitializeHelp()
        {
            // The group entry is registered first here and in every other Initialize method, and
            // its key equals the RibbonGroup's Id.
            CustomUiConstants.AddInDictionary(_dictHelp, "groupHelp", GroupHelp);
            CustomUiConstants.AddInDictionary(_dictHelp, "splitButtonCommandCenter", SplitButtonCommandCenter);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnDefaultCommandCenter", BtnDefaultCommandCenter);
            CustomUiConstants.AddInDictionary(_dictHelp, "menuCommandCenter", MenuCommandCenter);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnCommandCenter", BtnCommandCenter);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnExcelShortcuts", BtnExcelShortcuts);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnUserGuide", BtnUserGuide);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnYoutube", BtnYoutube);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnBlogs", BtnBlogs);
            // The second block of the help group follows the same order as the command-center
            // block: split button, default button, menu, then buttons.
            CustomUiConstants.AddInDictionary(_dictHelp, "splitButtonInformation", SplitButtonInformation);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnDefaultInformation", BtnDefaultInformation);
            CustomUiConstants.AddInDictionary(_dictHelp, "menuInformation", MenuInformation);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnAboutYourZaltaVanLicense", BtnAboutYourZaltaVanLicense);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnRecommendZaltaVan", BtnRecommendZaltaVan);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnOpenInsertLicenseKey", BtnInsertLicenseKey);
            CustomUiConstants.AddInDictionary(_dictHelp, "btnSettings", BtnSettings);
        }

        /// <summary>
        /// Registers the insert group: the group entry, the library split button with its default
        /// button and menu, then one button each for templates, icons, pictures, charts and maps.
        /// </summary>
        void InitializeInsert()
        {
            CustomUiConstants.AddInDictionary(_dictInsert, "groupInsert", GroupInsertion);
            CustomUiConstants.AddInDictionary(_dictInsert, "splitButtonLibrary", SplitButtonLibrary);
            // These dictionaries are built with the default string comparer, which is ordinal and
            // case-sensitive. This upper-case key, like MenuFocusCell in the preferences group,
            // must therefore be looked up with exactly this spelling and casing.
            CustomUiConstants.AddInDictionary(_dictInsert, "BtnShowOrHideCatalogue", BtnDefaultLibrary);
            CustomUiConstants.AddInDictionary(_dictInsert, "menuLibrary", MenuLibrary);
            CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertExcelTemplates", BtnInsertExcelTemplates);
            CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertIcons", BtnInsertIcons);
            CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertPictures", BtnInsertPictures);
            CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertCharts", BtnInsertCharts);
            CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertMaps", BtnInsertMaps);
        }

        /// <summary>
        /// Registers the charts group. The two dimension buttons come right after the group entry,
        /// then the charts split button with its default button and menu, then one creation button
        /// per chart type: Mekko, Sankey, waterfall and tornado.
        /// </summary>
        void InitializeCharts()
        {
            CustomUiConstants.AddInDictionary(_dictCharts, "groupCharts", GroupCharts);
            CustomUiConstants.AddInDictionary(_dictCharts, "btnCopyChartDimensionsExcel", BtnCopyChartDimensionsExcel);
            CustomUiConstants.AddInDictionary(_dictCharts, "btnPasteChartDimensionsExcel", BtnPasteChartDimensionsExcel);
            CustomUiConstants.AddInDictionary(_dictCharts, "splitButtonCharts", SplitButtonCharts);
            CustomUiConstants.AddInDictionary(_dictCharts, "btnDefaultCharts", BtnDefaultCharts);
            CustomUiConstants.AddInDictionary(_dictCharts, "menuCharts", MenuCharts);
            CustomUiConstants.AddInDictionary(_dictCharts, "btnCreateMekkoChart", BtnCreateMekkoChart);
            CustomUiConstants.AddInDictionary(_dictCharts, "btnCreateSankeyChart", BtnCreateSankeyChart);
            CustomUiConstants.AddInDictionary(_dictCharts, "btnCreateWaterfallChart", BtnCreateWaterfallChart);
            CustomUiConstants.AddInDictionary(_dictCharts, "btnCreateTornadoChart", BtnCreateTornadoChart);
        }

        /// <summary>
        /// Registers two split-button blocks, swap and flip. The format-swap and transpose buttons
        /// are registered between the swap menu and the flip split button, so they follow the swap
        /// block in registration order.
        /// </summary>
        void InitializeMove()
        {
            CustomUiConstants.AddInDictionary(_dictMove, "groupMove", GroupMove);
            CustomUiConstants.AddInDictionary(_dictMove, "splitButtonSwap", SplitButtonSwap);
            CustomUiConstants.AddInDictionary(_dictMove, "btnDefaultSwap", BtnDefaultSwap);
            CustomUiConstants.AddInDictionary(_dictMove, "menuSwap", MenuSwap);
            CustomUiConstants.AddInDictionary(_dictMove, "btnSwapFormat", BtnSwapFormat);
            CustomUiConstants.AddInDictionary(_dictMove, "btnTranspose", BtnTranspose);
            CustomUiConstants.AddInDictionary(_dictMove, "splitButtonFlip", SplitButtonFlip);
            CustomUiConstants.AddInDictionary(_dictMove, "btnDefaultFlip", BtnDefaultFlip);
            CustomUiConstants.AddInDictionary(_dictMove, "menuFlip", MenuFlip);
            CustomUiConstants.AddInDictionary(_dictMove, "btnFlipVertically", BtnFlipVertically);
            CustomUiConstants.AddInDictionary(_dictMove, "btnFlipHorizontally", BtnFlipHorizontally);
        }

        /// <summary>
        /// The merge group has no split button: the group entry is followed by three plain buttons,
        /// all built with the positional constructor and a two-letter code.
        /// </summary>
        void InitializeMerge()
        {
            CustomUiConstants.AddInDictionary(_dictMerge, "groupMerge", GroupMerge);
            CustomUiConstants.AddInDictionary(_dictMerge, "btnCenterAcrossSelection", BtnCenterAcrossSelection);
            CustomUiConstants.AddInDictionary(_dictMerge, "btnMergedCellsManager", BtnMergedCellsManager);
            CustomUiConstants.AddInDictionary(_dictMerge, "btnConcatenate", BtnConcatenate);
        }

        /// <summary>
        /// Registers two split-button blocks, characters and case. The characters block carries add
        /// and remove buttons. The case block carries five case buttons built in the
        /// object-initializer form with no action object.
        /// </summary>
        void InitializeText()
        {
            CustomUiConstants.AddInDictionary(_dictText, "groupText", GroupText);
            CustomUiConstants.AddInDictionary(_dictText, "splitButtonCharacters", SplitButtonCharacters);
            CustomUiConstants.AddInDictionary(_dictText, "btnDefaultCharacters", BtnDefaultCharacters);
            CustomUiConstants.AddInDictionary(_dictText, "menuCharacters", MenuCharacters);
            CustomUiConstants.AddInDictionary(_dictText, "btnCharactersAdd", BtnCharactersAdd);
            CustomUiConstants.AddInDictionary(_dictText, "btnCharactersRemove", BtnCharactersRemove);
            CustomUiConstants.AddInDictionary(_dictText, "splitButtonCase", SplitButtonCase);
            CustomUiConstants.AddInDictionary(_dictText, "btnDefaultCase", BtnDefaultCase);
            CustomUiConstants.AddInDictionary(_dictText, "menuCase", MenuCase);
            CustomUiConstants.AddInDictionary(_dictText, "btnCaseSentence", BtnCaseSentence);
            CustomUiConstants.AddInDictionary(_dictText, "btnCaseLower", BtnCaseLower);
            CustomUiConstants.AddInDictionary(_dictText, "btnCaseUpper", BtnCaseUpper);
            CustomUiConstants.AddInDictionary(_dictText, "btnCaseProper", BtnCaseProper);
            CustomUiConstants.AddInDictionary(_dictText, "btnToggleCase", BtnToggleCase);
        }

        /// <summary>
        /// The largest group. It holds number, currency and date split blocks, each registered as
        /// split button, default button, menu, then its format options. The three border buttons
        /// are registered between the currency block and the date block.
        /// </summary>
        void InitializeFormat()
        {
            CustomUiConstants.AddInDictionary(_dictFormat, "groupFormat", GroupFormat);
            CustomUiConstants.AddInDictionary(_dictFormat, "splitButtonFormatNumbers", SplitButtonFormatNumbers);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnDefaultFormatNumbers", BtnDefaultFormatNumbers);
            CustomUiConstants.AddInDictionary(_dictFormat, "menuFormatNumbers", MenuFormatNumbers);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatAsNumbers", BtnFormatAsNumbers);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatAsThousands", BtnFormatAsThousands);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatAsMillions", BtnFormatAsMillions);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatAsBillions", BtnFormatAsBillions);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatAsPercentagePoints", BtnFormatAsPercentagePoints);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatAsPercentageBasePoints", BtnFormatAsPercentageBasePoints);
            CustomUiConstants.AddInDictionary(_dictFormat, "splitButtonFormatCurrency", SplitButtonFormatCurrency);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnDefaultFormatCurrency", BtnDefaultFormatCurrency);
            CustomUiConstants.AddInDictionary(_dictFormat, "menuFormatCurrency", MenuFormatCurrency);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatCurrency", BtnFormatCurrency);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatCurrencyAsThousands", BtnFormatCurrencyAsThousands);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatCurrencyAsMillions", BtnFormatCurrencyAsMillions);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatCurrencyAsBillions", BtnFormatCurrencyAsBillions);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnVerticalBorders", BtnVerticalBorders);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnHorizontalBorders", BtnHorizontalBorders);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnAllBorders", BtnAllBorders);
            CustomUiConstants.AddInDictionary(_dictFormat, "splitButtonFormatDate", SplitButtonFormatDate);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnDefaultFormatDate", BtnDefaultFormatDate);
            CustomUiConstants.AddInDictionary(_dictFormat, "menuFormatDate", MenuFormatDate);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatDateAsYyyyMmDd", BtnFormatDateAsYyyyMmDd);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatDateAsDdMmYyyy", BtnFormatDateAsDdMmYyyy);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatDateAsMmDdYyyy", BtnFormatDateAsMmDdYyyy);
            CustomUiConstants.AddInDictionary(_dictFormat, "btnFormatDateAsLongDate", BtnFormatDateAsLongDate);
        }

        /// <summary>
        /// Registers the select split block with its seven selection buttons, then the show-all and
        /// linked-picture buttons after it.
        /// </summary>
        void InitializeCells()
        {
            CustomUiConstants.AddInDictionary(_dictCells, "groupCells", GroupCells);
            CustomUiConstants.AddInDictionary(_dictCells, "splitButtonSelect", SplitButtonSelect);
            CustomUiConstants.AddInDictionary(_dictCells, "btnDefaultSelect", BtnDefaultSelect);
            CustomUiConstants.AddInDictionary(_dictCells, "menuSelect", MenuSelect);
            CustomUiConstants.AddInDictionary(_dictCells, "btnSelectBold", BtnSelectBold);
            CustomUiConstants.AddInDictionary(_dictCells, "btnSelectItalic", BtnSelectItalic);
            CustomUiConstants.AddInDictionary(_dictCells, "btnSelectUnderline", BtnSelectUnderline);
            CustomUiConstants.AddInDictionary(_dictCells, "btnSelectVisible", BtnSelectVisible);
            CustomUiConstants.AddInDictionary(_dictCells, "btnSelectTextColor", BtnSelectTextColor);
            CustomUiConstants.AddInDictionary(_dictCells, "btnSelectFillColor", BtnSelectFillColor);
            CustomUiConstants.AddInDictionary(_dictCells, "btnSelectMergedCells", BtnSelectMergedCells);
            CustomUiConstants.AddInDictionary(_dictCells, "btnShowAllCells", BtnShowAllCells);
            CustomUiConstants.AddInDictionary(_dictCells, "btnCreateLinkedPicture", BtnCreateLinkedPicture);
        }

        /// <summary>
        /// Registers a group entry and two buttons, both built with the positional constructor and
        /// a two-letter code.
        /// </summary>
        void InitializeClean()
        {
            CustomUiConstants.AddInDictionary(_dictClean, "groupClean", GroupClean);
            CustomUiConstants.AddInDictionary(_dictClean, "btnDeleteEmptyCells", BtnDeleteEmptyCells);
            CustomUiConstants.AddInDictionary(_dictClean, "btnCleanFormulas", BtnCleanFormulas);
        }

        /// <summary>
        /// Registers a group entry and two buttons. Note that the key btnUnpivotTable and the
        /// property BtnUnPivotTable differ in the case of one letter.
        /// </summary>
        void InitializeData()
        {
            CustomUiConstants.AddInDictionary(_dictData, "groupData", GroupData);
            CustomUiConstants.AddInDictionary(_dictData, "btnCopyPasteVisibleCells", BtnCopyPasteVisibleCells);
            CustomUiConstants.AddInDictionary(_dictData, "btnUnpivotTable", BtnUnPivotTable);
        }

        /// <summary>
        /// Registers three toggle buttons and one reference to a built-in control. The built-in
        /// control is registered between the pointer and auto-fit toggles, and its key keeps the
        /// upper-case spelling of its Id.
        /// </summary>
        void InitializePreferences()
        {
            CustomUiConstants.AddInDictionary(_dictPreferences, "groupPreferences", GroupPreferences);
            CustomUiConstants.AddInDictionary(_dictPreferences, "btnPointerOnOff", BtnPointerOnOff);
            CustomUiConstants.AddInDictionary(_dictPreferences, "MenuFocusCell", MenuFocusCell);
            CustomUiConstants.AddInDictionary(_dictPreferences, "btnAutoFitOnOff", BtnAutoFitOnOff);
            CustomUiConstants.AddInDictionary(_dictPreferences, "btnCalendarOnOff", BtnCalendarOnOff);
        }

        /// <summary>
        /// Registers the formulas group: three RibbonButtonInGroup buttons, the edit-in-cells
        /// toggle, and a plain paste-formula button.
        /// </summary>
        void InitializeFormulas()
        {
            CustomUiConstants.AddInDictionary(_dictFormulas, "groupFormulas", GroupFormulas);
            CustomUiConstants.AddInDictionary(_dictFormulas, "btnChangeAbsoluteRelative", BtnChangeAbsoluteRelative);
            CustomUiConstants.AddInDictionary(_dictFormulas, "btnCalculateSelection", BtnCalculateSelection);
            CustomUiConstants.AddInDictionary(_dictFormulas, "btnAdvancedFunctions", BtnAdvancedFunctions);
            CustomUiConstants.AddInDictionary(_dictFormulas, "btnEditDirectlyInCells", BtnEditDirectlyInCells);
            CustomUiConstants.AddInDictionary(_dictFormulas, "btnPasteExactFormula", BtnPasteExactFormula);
        }

        /// <summary>
        /// Registers the save-and-send split block. Each of its two separators is registered just
        /// before the buttons that follow it: send, save and rename after the first, add and remove
        /// password after the second. The tab explorer button is registered last.
        /// </summary>
        void InitializeFile()
        {
            CustomUiConstants.AddInDictionary(_dictFile, "groupFile", GroupFile);
            CustomUiConstants.AddInDictionary(_dictFile, "splitButtonSaveAndSend", SplitButtonSaveAndSend);
            CustomUiConstants.AddInDictionary(_dictFile, "btnDefaultSaveAndSend", BtnDefaultSaveAndSend);
            CustomUiConstants.AddInDictionary(_dictFile, "menuSaveAndSend", MenuSaveAndSend);
            CustomUiConstants.AddInDictionary(_dictFile, "menuSeparatorSaveAndSendWorkbook", MenuSeparatorSaveAndSendWorkbook);
            // The key matches the Id set inside FileSendAsAttachment, even though that property
            // name lacks the Btn prefix the other keys and properties share.
            CustomUiConstants.AddInDictionary(_dictFile, "btnFileSendAsAttachment", FileSendAsAttachment);
            CustomUiConstants.AddInDictionary(_dictFile, "btnFileSaveWorkbook", BtnFileSaveWorkbook);
            CustomUiConstants.AddInDictionary(_dictFile, "btnRenameWorkbook", BtnRenameWorkbook);
            CustomUiConstants.AddInDictionary(_dictFile, "menuSeparatorPassword", MenuSeparatorPassword);
            CustomUiConstants.AddInDictionary(_dictFile, "btnAddPassword", BtnAddPassword);
            CustomUiConstants.AddInDictionary(_dictFile, "btnRemovePassword", BtnRemovePassword);
            CustomUiConstants.AddInDictionary(_dictFile, "btnTabExplorer", BtnTabExplorer);
        }

        /// <summary>
        /// Group controls use the object-initializer form. Label, screentip and supertip come from
        /// the Excel resource classes, and GetImage is a lambda that returns a fixed image file
        /// name each time it is invoked, not a value computed at construction.
        /// </summary>
        RibbonGroup GroupHelp => InitializeProperties(new RibbonGroup()
        {
            Id = "groupHelp",
            GetLabel = RibbonConstantsLabelsExcel.groupHelp,
            GetScreentip = RibbonConstantsScreentipExcel.groupHelp,
            GetSupertip = RibbonConstantsSupertipExcel.groupHelp,
            GetImage = () => "information_41x41.png",
        });

        /// <summary>
        /// The split button sets only its Id and a two-letter Keytip. It has no label, tips or
        /// image of its own; those are set on the default button and menu registered right after
        /// it.
        /// </summary>
        protected RibbonSplitButton SplitButtonCommandCenter => InitializeProperties(new RibbonSplitButtonInGroup()
        {
            Id = "splitButtonCommandCenter",
            Keytip = "HI",
        });
        /// <summary>
        /// Uses the positional constructor: id; label, screentip and supertip resources; an empty
        /// string in the slot where most other controls pass a two-letter code; an image name; and
        /// the action looked up by its dotted id. It shares both the help.find action and the image
        /// with btnCommandCenter, so the split button's face and that button run the same action.
        /// </summary>
        protected RibbonButton BtnDefaultCommandCenter => InitializeProperties(new RibbonSplitDefaultButton("btnDefaultCommandCenter",
                RibbonConstantsLabelsExcel.BtnDefaultCommandCenter, RibbonConstantsScreentipExcel.BtnDefaultCommandCenter, RibbonConstantsSupertipExcel.BtnDefaultCommandCenter,
            string.Empty, "find_blue_32x32.png", ActionProvider.GetAction("help.find")));
        /// <summary>
        /// Menus here set only Id, screentip and supertip. They carry no action and no image of
        /// their own.
        /// </summary>
        protected RibbonMenu MenuCommandCenter => InitializeProperties(new RibbonMenu
        {
            Id = "menuCommandCenter",
            GetScreentip = RibbonConstantsScreentipExcel.menuCommandCenter,
            GetSupertip = RibbonConstantsSupertipExcel.menuCommandCenter,

        });
        /// <summary>
        /// ActionProvider.GetAction runs each time this property is read. In this file that happens
        /// once, when InitializeHelp registers the button.
        /// </summary>
        RibbonButton BtnCommandCenter => InitializeProperties(new RibbonClassicButton("btnCommandCenter",
            RibbonConstantsLabelsExcel.BtnCommandCenter, RibbonConstantsScreentipExcel.BtnCommandCenter, RibbonConstantsSupertipExcel.BtnCommandCenter,
            string.Empty, "find_blue_32x32.png", ActionProvider.GetAction("help.find")));
        /// <summary>
        /// Uses the shorter positional overload, which has no extra string before the image. The
        /// object initializer runs after the constructor, so IsFreeVersionCompatible is already
        /// true when InitializeProperties receives the button. Four controls in this file set this
        /// flag: this one, the templates button, the advanced-functions button and the
        /// send-as-attachment button.
        /// </summary>
        RibbonButton BtnExcelShortcuts => InitializeProperties(new RibbonClassicButton("btnExcelShortcuts",
            RibbonConstantsLabelsExcel.BtnExcelShortcuts, RibbonConstantsScreentipExcel.BtnExcelShortcuts, RibbonConstantsSupertipExcel.BtnExcelShortcuts,
            "help_keyboard_shortcuts_45x40.png", ActionProvider.GetAction("help.shortcuts"))
        { IsFreeVersionCompatible = true });

        /// <summary>
        /// The property name differs from the Id and key, groupInsert. This group and the charts
        /// group are the only two in this file that set AutoScale, and both set it to false.
        /// </summary>
        RibbonGroup GroupInsertion => InitializeProperties(new RibbonGroup
        {
            Id = "groupInsert",
            GetLabel = RibbonConstantsLabelsExcel.groupInsert,
            GetScreentip = RibbonConstantsScreentipExcel.groupInsert,
            GetSupertip = RibbonConstantsSupertipExcel.groupInsert,
            AutoScale = false,
            GetImage = () => "shapes_insert_gallery_32x32.png"
        });
        /// <summary>
        /// One of the four free-version-compatible controls. The initializer sets the flag after
        /// the constructor has bound the library.templates.open action.
        /// </summary>
        RibbonButton BtnInsertExcelTemplates => InitializeProperties(new RibbonClassicButton("btnInsertExcelTemplates",
            RibbonConstantsLabelsExcel.BtnInsertExcelTemplates, RibbonConstantsScreentipExcel.BtnInsertExcelTemplates, RibbonConstantsSupertipExcel.BtnInsertExcelTemplates,
            "library_83x77.png", ActionProvider.GetAction("library.templates.open")) { IsFreeVersionCompatible = true });

        /// <summary>
        /// Its image, ruler_show_hide_40x41.png, is the same one the copy-dimensions button uses.
        /// </summary>
        RibbonGroup GroupCharts => InitializeProperties(new RibbonGroup()
        {
            Id = "groupCharts",
            GetLabel = RibbonConstantsLabelsExcel.groupCharts,
            GetScreentip = RibbonConstantsScreentipExcel.groupCharts,
            GetSupertip = RibbonConstantsSupertipExcel.groupCharts,
            AutoScale = false,
            GetImage = () => "ruler_show_hide_40x41.png"
        });
        /// <summary>
        /// Copy and paste of chart dimensions form a pair of action ids, chart.size.copy and
        /// chart.size.apply. Each button passes a two-letter code, CD and PD, before its image.
        /// </summary>
        RibbonButton BtnCopyChartDimensionsExcel => InitializeProperties(new RibbonClassicButton("btnCopyChartDimensionsExcel",
            RibbonConstantsLabelsExcel.BtnCopyChartDimensionsExcel, RibbonConstantsScreentipExcel.BtnCopyChartDimensionsExcel, RibbonConstantsSupertipExcel.BtnCopyChartDimensionsExcel,
            "CD", "ruler_show_hide_40x41.png", ActionProvider.GetAction("chart.size.copy")));
        /// <summary>
        /// The apply half of the pair. Its image differs from the group's, unlike the copy button.
        /// </summary>
        RibbonButton BtnPasteChartDimensionsExcel => InitializeProperties(new RibbonClassicButton("btnPasteChartDimensionsExcel",
          RibbonConstantsLabelsExcel.BtnPasteChartDimensionsExcel, RibbonConstantsScreentipExcel.BtnPasteChartDimensionsExcel, RibbonConstantsSupertipExcel.BtnPasteChartDimensionsExcel,
          "PD", "paste_chart_dimension_40x40.png", ActionProvider.GetAction("chart.size.apply")));
        /// <summary>
        /// The only split button in this file with a GetSize callback. The lambda returns the large
        /// size every time it is invoked, whatever the state.
        /// </summary>
        protected RibbonSplitButton SplitButtonCharts => InitializeProperties(new RibbonSplitButtonInGroup()
        {
            Id = "splitButtonCharts",
            GetSize = () => PuRibbonControlSize.puRibbonControlSizeLarge,
            Keytip = "CI",
        });
        /// <summary>
        /// Object-initializer form. It names the OnButtonClicked callback as a string and passes no
        /// action from ActionProvider, so a click is routed only through that callback name with
        /// this Id. Its image is the same one the Mekko button uses.
        /// </summary>
        protected RibbonButton BtnDefaultCharts => InitializeProperties(new RibbonSplitDefaultButton()
        {
            Id = "btnDefaultCharts",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnDefaultCharts,
            GetScreentip = RibbonConstantsScreentipExcel.btnDefaultCharts,
            GetSupertip = RibbonConstantsSupertipExcel.btnDefaultCharts,
            GetImage = () => "create_mekko_110x111.png",
        });
        /// <summary>
        /// Same shape as the other menus: only Id, screentip and supertip.
        /// </summary>
        protected RibbonMenu MenuCharts => InitializeProperties(new RibbonMenu
        {
            Id = "menuCharts",
            GetScreentip = RibbonConstantsScreentipExcel.menuCharts,
            GetSupertip = RibbonConstantsSupertipExcel.menuCharts,

        });
        /// <summary>
        /// Each chart-creation button binds an action of the form chart.&lt;type&gt;.add. They use
        /// the shorter overload, without a two-letter code.
        /// </summary>
        RibbonButton BtnCreateMekkoChart => InitializeProperties(new RibbonClassicButton("btnCreateMekkoChart",
            RibbonConstantsLabelsExcel.BtnCreateMekkoChart, RibbonConstantsScreentipExcel.BtnCreateMekkoChart, RibbonConstantsSupertipExcel.BtnCreateMekkoChart,
            "create_mekko_110x111.png", ActionProvider.GetAction("chart.mekko.add")));
        /// <summary>
        /// Bound to chart.sankey.add. Its image is not used by any other control here.
        /// </summary>
        RibbonButton BtnCreateSankeyChart => InitializeProperties(new RibbonClassicButton("btnCreateSankeyChart",
            RibbonConstantsLabelsExcel.BtnCreateSankeyChart, RibbonConstantsScreentipExcel.BtnCreateSankeyChart, RibbonConstantsSupertipExcel.BtnCreateSankeyChart,
            "create_sankey_110x113.png", ActionProvider.GetAction("chart.sankey.add")));
        /// <summary>
        /// Bound to chart.waterfall.add.
        /// </summary>
        RibbonButton BtnCreateWaterfallChart => InitializeProperties(new RibbonClassicButton("btnCreateWaterfallChart",
            RibbonConstantsLabelsExcel.BtnCreateWaterfallChart, RibbonConstantsScreentipExcel.BtnCreateWaterfallChart, RibbonConstantsSupertipExcel.BtnCreateWaterfallChart,
            "create_waterfall_123x110.png", ActionProvider.GetAction("chart.waterfall.add")));
        /// <summary>
        /// Bound to chart.tornado.add. It is the last entry registered in the charts dictionary.
        /// </summary>
        RibbonButton BtnCreateTornadoChart => InitializeProperties(new RibbonClassicButton("btnCreateTornadoChart",
            RibbonConstantsLabelsExcel.BtnCreateTornadoChart, RibbonConstantsScreentipExcel.BtnCreateTornadoChart, RibbonConstantsSupertipExcel.BtnCreateTornadoChart,
            "create_tornado_128x110.png", ActionProvider.GetAction("chart.tornado.add")));

        /// <summary>
        /// The group shares its image, circular_references_32x32.png, with the swap default button.
        /// </summary>
        RibbonGroup GroupMove => InitializeProperties(new RibbonGroup()
        {
            Id = "groupMove",
            GetLabel = RibbonConstantsLabelsExcel.groupMove,
            GetScreentip = RibbonConstantsScreentipExcel.groupMove,
            GetSupertip = RibbonConstantsSupertipExcel.groupMove,
            GetImage = () => "circular_references_32x32.png",
        });
        /// <summary>
        /// Keytip SW. Like the other InGroup split buttons, it sets nothing but its Id and Keytip.
        /// </summary>
        protected RibbonSplitButton SplitButtonSwap => InitializeProperties(new RibbonSplitButtonInGroup()
        {
            Id = "splitButtonSwap",
            Keytip = "SW"
        });
        /// <summary>
        /// Bound to objects.swap. None of the buttons registered after it in this group reuses that
        /// action; they use cells.swap.format and cells.transpose.
        /// </summary>
        protected RibbonButton BtnDefaultSwap => InitializeProperties(new RibbonSplitDefaultButton("btnDefaultSwap",
            RibbonConstantsLabelsExcel.BtnDefaultSwap, RibbonConstantsScreentipExcel.BtnDefaultSwap, RibbonConstantsSupertipExcel.BtnDefaultSwap,
            "circular_references_32x32.png", ActionProvider.GetAction("objects.swap")));
        /// <summary>
        /// Menu for the swap block, with screentip and supertip only.
        /// </summary>
        protected RibbonMenu MenuSwap => InitializeProperties(new RibbonMenu
        {
            Id = "menuSwap",
            GetScreentip = RibbonConstantsScreentipExcel.menuSwap,
            GetSupertip = RibbonConstantsSupertipExcel.menuSwap,

        });
        /// <summary>
        /// Bound to cells.swap.format and built with the shorter overload.
        /// </summary>
        RibbonButton BtnSwapFormat => InitializeProperties(new RibbonClassicButton("btnSwapFormat",
            RibbonConstantsLabelsExcel.BtnSwapFormat, RibbonConstantsScreentipExcel.BtnSwapFormat, RibbonConstantsSupertipExcel.BtnSwapFormat,
            "swap_format_40x41.png", ActionProvider.GetAction("cells.swap.format")));
        /// <summary>
        /// Passes the two-letter code TR, so it uses the longer overload even though its neighbours
        /// do not.
        /// </summary>
        RibbonButton BtnTranspose => InitializeProperties(new RibbonClassicButton("btnTranspose",
            RibbonConstantsLabelsExcel.BtnTranspose, RibbonConstantsScreentipExcel.BtnTranspose, RibbonConstantsSupertipExcel.BtnTranspose,
            "TR", "transpose_42x42.png", ActionProvider.GetAction("cells.transpose")));

        /// <summary>
        /// Keytip FL. The flip block is registered after the transpose button in InitializeMove.
        /// </summary>
        protected RibbonSplitButton SplitButtonFlip => InitializeProperties(new RibbonSplitButtonInGroup()
        {
            Id = "splitButtonFlip",
            Keytip = "FL"
        });
        /// <summary>
        /// Shares both the cells.flip.rows action and the image with btnFlipVertically, so the
        /// split button's face repeats that option.
        /// </summary>
        protected RibbonButton BtnDefaultFlip => InitializeProperties(new RibbonSplitDefaultButton("btnDefaultFlip",
            RibbonConstantsLabelsExcel.BtnDefaultFlip, RibbonConstantsScreentipExcel.BtnDefaultFlip, RibbonConstantsSupertipExcel.BtnDefaultFlip,
            "flip_vertically_40x40.png", ActionProvider.GetAction("cells.flip.rows")));
        /// <summary>
        /// Menu for the flip block, with screentip and supertip only.
        /// </summary>
        protected RibbonMenu MenuFlip => InitializeProperties(new RibbonMenu
        {
            Id = "menuFlip",
            GetScreentip = RibbonConstantsScreentipExcel.menuFlip,
            GetSupertip = RibbonConstantsSupertipExcel.menuFlip,

        });
        /// <summary>
        /// Vertical flip maps to cells.flip.rows; horizontal flip below maps to cells.flip.columns.
        /// </summary>
        RibbonButton BtnFlipVertically => InitializeProperties(new RibbonClassicButton("btnFlipVertically",
            RibbonConstantsLabelsExcel.BtnFlipVertically, RibbonConstantsScreentipExcel.BtnFlipVertically, RibbonConstantsSupertipExcel.BtnFlipVertically,
            "flip_vertically_40x40.png", ActionProvider.GetAction("cells.flip.rows")));
        /// <summary>
        /// The columns counterpart of the vertical flip, with its own image.
        /// </summary>
        RibbonButton BtnFlipHorizontally => InitializeProperties(new RibbonClassicButton("btnFlipHorizontally",
            RibbonConstantsLabelsExcel.BtnFlipHorizontally, RibbonConstantsScreentipExcel.BtnFlipHorizontally, RibbonConstantsSupertipExcel.BtnFlipHorizontally,
            "flip_horizontally_40x40.png", ActionProvider.GetAction("cells.flip.columns")));

        /// <summary>
        /// Its image is the same one the center-across-selection button uses.
        /// </summary>
        RibbonGroup GroupMerge => InitializeProperties(new RibbonGroup()
        {
            Id = "groupMerge",
            GetLabel = RibbonConstantsLabelsExcel.groupMerge,
            GetScreentip = RibbonConstantsScreentipExcel.groupMerge,
            GetSupertip = RibbonConstantsSupertipExcel.groupMerge,
            GetImage = () => "center_across_selection_32x32.png"
        });
        /// <summary>
        /// Passes code CA and binds cells.center.
        /// </summary>
        RibbonButton BtnCenterAcrossSelection => InitializeProperties(new RibbonClassicButton("btnCenterAcrossSelection",
            RibbonConstantsLabelsExcel.BtnCenterAcrossSelection, RibbonConstantsScreentipExcel.BtnCenterAcrossSelection, RibbonConstantsSupertipExcel.BtnCenterAcrossSelection,
            "CA", "center_across_selection_32x32.png", ActionProvider.GetAction("cells.center")));
        /// <summary>
        /// Passes code MC. Its action id ends in .open, unlike the other two merge buttons.
        /// </summary>
        RibbonButton BtnMergedCellsManager => InitializeProperties(new RibbonClassicButton("btnMergedCellsManager",
            RibbonConstantsLabelsExcel.BtnMergedCellsManager, RibbonConstantsScreentipExcel.BtnMergedCellsManager, RibbonConstantsSupertipExcel.BtnMergedCellsManager,
            "MC", "unmerge_cells_42x43.png", ActionProvider.GetAction("cells.merge.open")));
        /// <summary>
        /// Passes code CO and binds cells.concatenate. It is the last entry in the merge
        /// dictionary.
        /// </summary>
        RibbonButton BtnConcatenate => InitializeProperties(new RibbonClassicButton("btnConcatenate",
            RibbonConstantsLabelsExcel.BtnConcatenate, RibbonConstantsScreentipExcel.BtnConcatenate, RibbonConstantsSupertipExcel.BtnConcatenate,
            "CO", "concatenate_42x42.png", ActionProvider.GetAction("cells.concatenate")));

        /// <summary>
        /// Its image is shared with the characters default button and the add button.
        /// </summary>
        RibbonGroup GroupText => InitializeProperties(new RibbonGroup()
        {
            Id = "groupText",
            GetLabel = RibbonConstantsLabelsExcel.groupText,
            GetScreentip = RibbonConstantsScreentipExcel.groupText,
            GetSupertip = RibbonConstantsSupertipExcel.groupText,
            GetImage = () => "characters_add_40x42.png",
        });
        /// <summary>
        /// Keytip CH. It is the first of the two InGroup split buttons in the text group.
        /// </summary>
        protected RibbonSplitButton SplitButtonCharacters => InitializeProperties(new RibbonSplitButtonInGroup()
        {
            Id = "splitButtonCharacters",
            Keytip = "CH",
        });
        /// <summary>
        /// Shares cells.text.add and its image with btnCharactersAdd, so clicking the split
        /// button's face adds characters.
        /// </summary>
        protected RibbonButton BtnDefaultCharacters => InitializeProperties(new RibbonSplitDefaultButton("btnDefaultCharacters",
            RibbonConstantsLabelsExcel.BtnDefaultCharacters, RibbonConstantsScreentipExcel.BtnDefaultCharacters, RibbonConstantsSupertipExcel.BtnDefaultCharacters,
            "characters_add_40x42.png", ActionProvider.GetAction("cells.text.add")));
        /// <summary>
        /// Menu for the characters block, with screentip and supertip only.
        /// </summary>
        protected RibbonMenu MenuCharacters => InitializeProperties(new RibbonMenu
        {
            Id = "menuCharacters",
            GetScreentip = RibbonConstantsScreentipExcel.menuCharacters,
            GetSupertip = RibbonConstantsSupertipExcel.menuCharacters,

        });

        /// <summary>
        /// Bound to cells.text.add. The default button above binds the same action.
        /// </summary>
        RibbonButton BtnCharactersAdd => InitializeProperties(new RibbonClassicButton("btnCharactersAdd",
            RibbonConstantsLabelsExcel.BtnCharactersAdd, RibbonConstantsScreentipExcel.BtnCharactersAdd, RibbonConstantsSupertipExcel.BtnCharactersAdd,
            "characters_add_40x42.png", ActionProvider.GetAction("cells.text.add")));
        /// <summary>
        /// Bound to cells.text.remove, with its own image.
        /// </summary>
        RibbonButton BtnCharactersRemove => InitializeProperties(new RibbonClassicButton("btnCharactersRemove",
            RibbonConstantsLabelsExcel.BtnCharactersRemove, RibbonConstantsScreentipExcel.BtnCharactersRemove, RibbonConstantsSupertipExcel.BtnCharactersRemove,
            "characters_remove_45x41.png", ActionProvider.GetAction("cells.text.remove")));

        /// <summary>
        /// Keytip CC. It introduces the case block, whose default button and items all use the
        /// object-initializer form.
        /// </summary>
        protected RibbonSplitButton SplitButtonCase => InitializeProperties(new RibbonSplitButtonInGroup()
        {
            Id = "splitButtonCase",
            Keytip = "CC",
        });
        /// <summary>
        /// Routes its click only through the OnButtonClicked callback name, with no action object.
        /// Its GetImage lambda returns change_case_41x40.png.
        /// </summary>
        protected RibbonButton BtnDefaultCase => InitializeProperties(new RibbonSplitDefaultButton()
        {
            Id = "btnDefaultCase",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnDefaultCase,
            GetScreentip = RibbonConstantsScreentipExcel.btnDefaultCase,
            GetSupertip = RibbonConstantsSupertipExcel.btnDefaultCase,
            GetImage = () => "change_case_41x40.png",
        });
        /// <summary>
        /// Menu for the case block. It differs from the menus above only in its Id and resources.
        /// </summary>
        protected RibbonMenu MenuCase => InitializeProperties(new RibbonMenu
        {
            Id = "menuCase",
            GetScreentip = RibbonConstantsScreentipExcel.menuCase,
            GetSupertip = RibbonConstantsSupertipExcel.menuCase,
        });
        /// <summary>
        /// Like the other four case buttons, it sets no GetImage, so it has no image from this
        /// code. It relies on OnButtonClicked with its own Id.
        /// </summary>
        RibbonButton BtnCaseSentence => InitializeProperties(new RibbonClassicButton
        {
            Id = "btnCaseSentence",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnCaseSentence,
            GetScreentip = RibbonConstantsScreentipExcel.btnCaseSentence,
            GetSupertip = RibbonConstantsSupertipExcel.btnCaseSentence,
        });
        /// <summary>
        /// Same shape as btnCaseSentence. Only the Id and the resource members differ.
        /// </summary>
        RibbonButton BtnCaseLower => InitializeProperties(new RibbonClassicButton
        {
            Id = "btnCaseLower",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnCaseLower,
            GetScreentip = RibbonConstantsScreentipExcel.btnCaseLower,
            GetSupertip = RibbonConstantsSupertipExcel.btnCaseLower,
        });
        /// <summary>
        /// Same shape as the other case buttons.
        /// </summary>
        RibbonButton BtnCaseUpper => InitializeProperties(new RibbonClassicButton
        {
            Id = "btnCaseUpper",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnCaseUpper,
            GetScreentip = RibbonConstantsScreentipExcel.btnCaseUpper,
            GetSupertip = RibbonConstantsSupertipExcel.btnCaseUpper,
        });
        /// <summary>
        /// Same shape as the other case buttons.
        /// </summary>
        RibbonButton BtnCaseProper => InitializeProperties(new RibbonClassicButton
        {
            Id = "btnCaseProper",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnCaseProper,
            GetScreentip = RibbonConstantsScreentipExcel.btnCaseProper,
            GetSupertip = RibbonConstantsSupertipExcel.btnCaseProper,
        });
        /// <summary>
        /// The last case button and the last entry in the text dictionary.
        /// </summary>
        RibbonButton BtnToggleCase => InitializeProperties(new RibbonClassicButton
        {
            Id = "btnToggleCase",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnToggleCase,
            GetScreentip = RibbonConstantsScreentipExcel.btnToggleCase,
            GetSupertip = RibbonConstantsSupertipExcel.btnToggleCase,
        });

        /// <summary>
        /// Its image is the same as the number-format default button's.
        /// </summary>
        RibbonGroup GroupFormat => InitializeProperties(new RibbonGroup()
        {
            Id = "groupFormat",
            GetLabel = RibbonConstantsLabelsExcel.groupFormat,
            GetScreentip = RibbonConstantsScreentipExcel.groupFormat,
            GetSupertip = RibbonConstantsSupertipExcel.groupFormat,
            GetImage = () => "calculated_number_40x41.png",
        });

        /// <summary>
        /// Uses a plain RibbonSplitButton rather than RibbonSplitButtonInGroup. The format, cells
        /// and file groups build their split buttons this way, while help, charts, move and text
        /// use the InGroup type.
        /// </summary>
        RibbonSplitButton SplitButtonFormatNumbers => InitializeProperties(new RibbonSplitButton()
        {
            Id = "splitButtonFormatNumbers",
            Keytip = "FN"
        });
        /// <summary>
        /// Object-initializer default button with OnButtonClicked and a fixed image lambda. It has
        /// no action object.
        /// </summary>
        RibbonButton BtnDefaultFormatNumbers => InitializeProperties(new RibbonSplitDefaultButton()
        {
            Id = "btnDefaultFormatNumbers",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnDefaultFormatNumbers,
            GetScreentip = RibbonConstantsScreentipExcel.btnDefaultFormatNumbers,
            GetSupertip = RibbonConstantsSupertipExcel.btnDefaultFormatNumbers,
            GetImage = () => "calculated_number_40x41.png"
        });
        /// <summary>
        /// Menu for the number-format block.
        /// </summary>
        RibbonMenu MenuFormatNumbers => InitializeProperties(new RibbonMenu
        {
            Id = "menuFormatNumbers",
            GetScreentip = RibbonConstantsScreentipExcel.menuFormatNumbers,
            GetSupertip = RibbonConstantsSupertipExcel.menuFormatNumbers,
        });
        /// <summary>
        /// The first of six number-format options. None sets an image, and all rely on
        /// OnButtonClicked with their own Id.
        /// </summary>
        RibbonButton BtnFormatAsNumbers => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatAsNumbers",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatAsNumbers,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatAsNumbers,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatAsNumbers
        });
        /// <summary>
        /// Same shape as btnFormatAsNumbers.
        /// </summary>
        RibbonButton BtnFormatAsThousands => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatAsThousands",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatAsThousands,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatAsThousands,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatAsThousands
        });
        /// <summary>
        /// Same shape as btnFormatAsNumbers.
        /// </summary>
        RibbonButton BtnFormatAsMillions => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatAsMillions",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatAsMillions,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatAsMillions,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatAsMillions
        });
        /// <summary>
        /// Same shape as btnFormatAsNumbers.
        /// </summary>
        RibbonButton BtnFormatAsBillions => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatAsBillions",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatAsBillions,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatAsBillions,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatAsBillions
        });
        /// <summary>
        /// Same shape as btnFormatAsNumbers.
        /// </summary>
        RibbonButton BtnFormatAsPercentagePoints => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatAsPercentagePoints",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatAsPercentagePoints,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatAsPercentagePoints,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatAsPercentagePoints
        });
        /// <summary>
        /// The last number-format option. It is registered right before the currency split button.
        /// </summary>
        RibbonButton BtnFormatAsPercentageBasePoints => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatAsPercentageBasePoints",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatAsPercentageBasePoints,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatAsPercentageBasePoints,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatAsPercentageBasePoints
        });

        /// <summary>
        /// Keytip FC. It is a plain RibbonSplitButton, like the number and date blocks.
        /// </summary>
        RibbonSplitButton SplitButtonFormatCurrency => InitializeProperties(new RibbonSplitButton()
        {
            Id = "splitButtonFormatCurrency",
            Keytip = "FC"
        });
        /// <summary>
        /// Default button for currency formats, with image calculated_currency_32x32.png and no
        /// action object.
        /// </summary>
        RibbonButton BtnDefaultFormatCurrency => InitializeProperties(new RibbonSplitDefaultButton()
        {
            Id = "btnDefaultFormatCurrency",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnDefaultFormatCurrency,
            GetScreentip = RibbonConstantsScreentipExcel.btnDefaultFormatCurrency,
            GetSupertip = RibbonConstantsSupertipExcel.btnDefaultFormatCurrency,
            GetImage = () => "calculated_currency_32x32.png"
        });
        /// <summary>
        /// Menu for the currency block.
        /// </summary>
        RibbonMenu MenuFormatCurrency => InitializeProperties(new RibbonMenu
        {
            Id = "menuFormatCurrency",
            GetScreentip = RibbonConstantsScreentipExcel.menuFormatCurrency,
            GetSupertip = RibbonConstantsSupertipExcel.menuFormatCurrency,
        });
        /// <summary>
        /// The first of four currency options, all built in the object-initializer form without
        /// images.
        /// </summary>
        RibbonButton BtnFormatCurrency => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatCurrency",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatCurrency,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatCurrency,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatCurrency
        });
        /// <summary>
        /// Same shape as btnFormatCurrency.
        /// </summary>
        RibbonButton BtnFormatCurrencyAsThousands => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatCurrencyAsThousands",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatCurrencyAsThousands,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatCurrencyAsThousands,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatCurrencyAsThousands
        });
        /// <summary>
        /// Same shape as btnFormatCurrency.
        /// </summary>
        RibbonButton BtnFormatCurrencyAsMillions => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatCurrencyAsMillions",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatCurrencyAsMillions,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatCurrencyAsMillions,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatCurrencyAsMillions
        });
        /// <summary>
        /// The last currency option. It is registered before the three border buttons.
        /// </summary>
        RibbonButton BtnFormatCurrencyAsBillions => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatCurrencyAsBillions",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatCurrencyAsBillions,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatCurrencyAsBillions,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatCurrencyAsBillions
        });

        /// <summary>
        /// The border buttons use the positional constructor with two-letter codes BV, BH and BA,
        /// unlike the object-initializer controls around them.
        /// </summary>
        RibbonButton BtnVerticalBorders => InitializeProperties(new RibbonClassicButton("btnVerticalBorders",
                RibbonConstantsLabelsExcel.BtnVerticalBorders, RibbonConstantsScreentipExcel.BtnVerticalBorders, RibbonConstantsSupertipExcel.BtnVerticalBorders,
                "BV", "vertical_borders_42x42.png", ActionProvider.GetAction("cells.border.vertical.add")));
        RibbonButton BtnHorizontalBorders => InitializeProperties(new RibbonClassicButton("btnHorizontalBorders",
                RibbonConstantsLabelsExcel.BtnHorizontalBorders, RibbonConstantsScreentipExcel.BtnHorizontalBorders, RibbonConstantsSupertipExcel.BtnHorizontalBorders,
                "BH", "horizontal_borders_42x42.png", ActionProvider.GetAction("cells.border.horizontal.remove")));
        /// <summary>
        /// Binds cells.border.all.add.
        /// </summary>
        RibbonButton BtnAllBorders => InitializeProperties(new RibbonClassicButton("btnAllBorders",
                RibbonConstantsLabelsExcel.BtnAllBorders, RibbonConstantsScreentipExcel.BtnAllBorders, RibbonConstantsSupertipExcel.BtnAllBorders,
                "BA", "all_borders_42x42.png", ActionProvider.GetAction("cells.border.all.add")));

        /// <summary>
        /// Keytip FD. The date block is the last one registered in the format dictionary.
        /// </summary>
        RibbonSplitButton SplitButtonFormatDate => InitializeProperties(new RibbonSplitButton()
        {
            Id = "splitButtonFormatDate",
            Keytip = "FD"
        });
        /// <summary>
        /// Default button for date formats, with image format_date_32x32.png and no action object.
        /// </summary>
        RibbonButton BtnDefaultFormatDate => InitializeProperties(new RibbonSplitDefaultButton()
        {
            Id = "btnDefaultFormatDate",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnDefaultFormatDate,
            GetScreentip = RibbonConstantsScreentipExcel.btnDefaultFormatDate,
            GetSupertip = RibbonConstantsSupertipExcel.btnDefaultFormatDate,
            GetImage = () => "format_date_32x32.png"
        });
        /// <summary>
        /// Menu for the date block.
        /// </summary>
        RibbonMenu MenuFormatDate => InitializeProperties(new RibbonMenu
        {
            Id = "menuFormatDate",
            GetScreentip = RibbonConstantsScreentipExcel.menuFormatDate,
            GetSupertip = RibbonConstantsSupertipExcel.menuFormatDate,
        });
        /// <summary>
        /// The first of four date options. The date layout appears only in the Id and resource
        /// names; these buttons carry no format string themselves.
        /// </summary>
        RibbonButton BtnFormatDateAsYyyyMmDd => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatDateAsYyyyMmDd",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatDateAsYyyyMmDd,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatDateAsYyyyMmDd,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatDateAsYyyyMmDd
        });
        /// <summary>
        /// Same shape as btnFormatDateAsYyyyMmDd.
        /// </summary>
        RibbonButton BtnFormatDateAsDdMmYyyy => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatDateAsDdMmYyyy",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatDateAsDdMmYyyy,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatDateAsDdMmYyyy,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatDateAsDdMmYyyy
        });
        /// <summary>
        /// Same shape as btnFormatDateAsYyyyMmDd.
        /// </summary>
        RibbonButton BtnFormatDateAsMmDdYyyy => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatDateAsMmDdYyyy",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatDateAsMmDdYyyy,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatDateAsMmDdYyyy,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatDateAsMmDdYyyy
        });
        /// <summary>
        /// The last entry in the format dictionary.
        /// </summary>
        RibbonButton BtnFormatDateAsLongDate => InitializeProperties(new RibbonClassicButton()
        {
            Id = "btnFormatDateAsLongDate",
            OnAction = "OnButtonClicked",
            GetLabel = RibbonConstantsLabelsExcel.btnFormatDateAsLongDate,
            GetScreentip = RibbonConstantsScreentipExcel.btnFormatDateAsLongDate,
            GetSupertip = RibbonConstantsSupertipExcel.btnFormatDateAsLongDate
        });

        /// <summary>
        /// Its image is shared with the select default button.
        /// </summary>
        RibbonGroup GroupCells => InitializeProperties(new RibbonGroup()
        {
            Id = "groupCells",
            GetLabel = RibbonConstantsLabelsExcel.groupCells,
            GetScreentip = RibbonConstantsScreentipExcel.groupCells,
            GetSupertip = RibbonConstantsSupertipExcel.groupCells,
            GetImage = () => "objects_select_32x32.png",
        });
        /// <summary>
        /// Keytip SC. A plain RibbonSplitButton.
        /// </summary>
        RibbonSplitButton SplitButtonSelect => InitializeProperties(new RibbonSplitButton()
        {
            Id = "splitButtonSelect",
            Keytip = "SC"
        });
        /// <summary>
        /// Binds cells.select.same_fill_color, the same action as btnSelectFillColor, so the split
        /// button's face selects by fill colour.
        /// </summary>
        RibbonButton BtnDefaultSelect => InitializeProperties(new RibbonSplitDefaultButton("btnDefaultSelect",
            RibbonConstantsLabelsExcel.BtnDefaultSelect, RibbonConstantsScreentipExcel.BtnDefaultSelect, RibbonConstantsSupertipExcel.BtnDefaultSelect,
            "objects_select_32x32.png", ActionProvider.GetAction("cells.select.same_fill_color")));
        /// <summary>
        /// Menu for the select block.
        /// </summary>
        RibbonMenu MenuSelect => InitializeProperties(new RibbonMenu
        {
            Id = "menuSelect",
            GetScreentip = RibbonConstantsScreentipExcel.menuSelect,
            GetSupertip = RibbonConstantsSupertipExcel.menuSelect,
        });
        /// <summary>
        /// Each select button binds an action of the form cells.select.&lt;criterion&gt; through
        /// the shorter overload. Here the action is cells.select.bold.
        /// </summary>
        RibbonButton BtnSelectBold => InitializeProperties(new RibbonClassicButton("btnSelectBold",
           RibbonConstantsLabelsExcel.BtnSelectBold, RibbonConstantsScreentipExcel.BtnSelectBold, RibbonConstantsSupertipExcel.BtnSelectBold,
           "bold_32x32.png", ActionProvider.GetAction("cells.select.bold")));
        RibbonButton BtnSelectItalic => InitializeProperties(new RibbonClassicButton("btnSelectItalic",
           RibbonConstantsLabelsExcel.BtnSelectItalic, RibbonConstantsScreentipExcel.BtnSelectItalic, RibbonConstantsSupertipExcel.BtnSelectItalic,
           "italic_32x32.png", ActionProvider.GetAction("cells.select.italic")));
        /// <summary>
        /// The action id ends in underlined, while the Id ends in Underline.
        /// </summary>
        RibbonButton BtnSelectUnderline => InitializeProperties(new RibbonClassicButton("btnSelectUnderline",
           RibbonConstantsLabelsExcel.BtnSelectUnderline, RibbonConstantsScreentipExcel.BtnSelectUnderline, RibbonConstantsSupertipExcel.BtnSelectUnderline,
           "underline_32x32.png", ActionProvider.GetAction("cells.select.underlined")));
        RibbonButton BtnSelectVisible => InitializeProperties(new RibbonClassicButton("btnSelectVisible",
           RibbonConstantsLabelsExcel.BtnSelectVisible, RibbonConstantsScreentipExcel.BtnSelectVisible, RibbonConstantsSupertipExcel.BtnSelectVisible,
           "visibility_visible_32x32.png", ActionProvider.GetAction("cells.select.visible")));
        /// <summary>
        /// Binds cells.select.same_text_color, the text counterpart of the fill-colour action.
        /// </summary>
        RibbonButton BtnSelectTextColor => InitializeProperties(new RibbonClassicButton("btnSelectTextColor",
           RibbonConstantsLabelsExcel.BtnSelectTextColor, RibbonConstantsScreentipExcel.BtnSelectTextColor, RibbonConstantsSupertipExcel.BtnSelectTextColor,
           "font_dialog_power_point_32x32.png", ActionProvider.GetAction("cells.select.same_text_color")));
        /// <summary>
        /// Shares its action with the select default button.
        /// </summary>
        RibbonButton BtnSelectFillColor => InitializeProperties(new RibbonClassicButton("btnSelectFillColor",
           RibbonConstantsLabelsExcel.BtnSelectFillColor, RibbonConstantsScreentipExcel.BtnSelectFillColor, RibbonConstantsSupertipExcel.BtnSelectFillColor,
           "appointment_color2_32x32.png", ActionProvider.GetAction("cells.select.same_fill_color")));
        /// <summary>
        /// Binds cells.select.merged. It is the last of the seven select buttons.
        /// </summary>
        RibbonButton BtnSelectMergedCells => InitializeProperties(new RibbonClassicButton("btnSelectMergedCells",
           RibbonConstantsLabelsExcel.BtnSelectMergedCells, RibbonConstantsScreentipExcel.BtnSelectMergedCells, RibbonConstantsSupertipExcel.BtnSelectMergedCells,
           "merge_cells_32x32.png", ActionProvider.GetAction("cells.select.merged")));
        /// <summary>
        /// Passes code SH and binds cells.show.all. It is registered after the select block.
        /// </summary>
        RibbonButton BtnShowAllCells => InitializeProperties(new RibbonClassicButton("btnShowAllCells",
           RibbonConstantsLabelsExcel.BtnShowAllCells, RibbonConstantsScreentipExcel.BtnShowAllCells, RibbonConstantsSupertipExcel.BtnShowAllCells,
           "SH", "page_setup_sheet_dialog_32x32.png", ActionProvider.GetAction("cells.show.all")));
        /// <summary>
        /// Passes code LP and binds cells.linked_picture.add. It is the last entry in the cells
        /// dictionary.
        /// </summary>
        RibbonButton BtnCreateLinkedPicture => InitializeProperties(new RibbonClassicButton("btnCreateLinkedPicture",
          RibbonConstantsLabelsExcel.BtnCreateLinkedPicture, RibbonConstantsScreentipExcel.BtnCreateLinkedPicture, RibbonConstantsSupertipExcel.BtnCreateLinkedPicture,
          "LP", "create_linked_picture_64x64.png", ActionProvider.GetAction("cells.linked_picture.add")));

        /// <summary>
        /// The group's image is reused by the delete-empty-cells button.
        /// </summary>
        RibbonGroup GroupClean => InitializeProperties(new RibbonGroup()
        {
            Id = "groupClean",
            GetLabel = RibbonConstantsLabelsExcel.groupClean,
            GetScreentip = RibbonConstantsScreentipExcel.groupClean,
            GetSupertip = RibbonConstantsSupertipExcel.groupClean,
            GetImage = () => "cells_delete_smart_43x42.png",
        });
        /// <summary>
        /// Passes code DE and binds cells.delete.empty.
        /// </summary>
        RibbonButton BtnDeleteEmptyCells => InitializeProperties(new RibbonClassicButton("btnDeleteEmptyCells",
            RibbonConstantsLabelsExcel.BtnDeleteEmptyCells, RibbonConstantsScreentipExcel.BtnDeleteEmptyCells, RibbonConstantsSupertipExcel.BtnDeleteEmptyCells,
            "DE", "cells_delete_smart_43x42.png", ActionProvider.GetAction("cells.delete.empty")));
        /// <summary>
        /// Passes code CF and binds formulas.clean, even though it sits in the clean group rather
        /// than the formulas group.
        /// </summary>
        RibbonButton BtnCleanFormulas => InitializeProperties(new RibbonClassicButton("btnCleanFormulas",
            RibbonConstantsLabelsExcel.BtnCleanFormulas, RibbonConstantsScreentipExcel.BtnCleanFormulas, RibbonConstantsSupertipExcel.BtnCleanFormulas,
            "CF", "pivot_table_list_formulas_45x42.png", ActionProvider.GetAction("formulas.clean")));

        /// <summary>
        /// The group's image is reused by the copy-visible-cells button.
        /// </summary>
        RibbonGroup GroupData => InitializeProperties(new RibbonGroup()
        {
            Id = "groupData",
            GetLabel = RibbonConstantsLabelsExcel.groupData,
            GetScreentip = RibbonConstantsScreentipExcel.groupData,
            GetSupertip = RibbonConstantsSupertipExcel.groupData,
            GetImage = () => "paste_single_cell_table_as_table_42x42.png",
        });
        /// <summary>
        /// Passes code CV and binds data.copy.visible.
        /// </summary>
        RibbonButton BtnCopyPasteVisibleCells => InitializeProperties(new RibbonClassicButton("btnCopyPasteVisibleCells",
            RibbonConstantsLabelsExcel.BtnCopyPasteVisibleCells, RibbonConstantsScreentipExcel.BtnCopyPasteVisibleCells, RibbonConstantsSupertipExcel.BtnCopyPasteVisibleCells,
            "CV", "paste_single_cell_table_as_table_42x42.png", ActionProvider.GetAction("data.copy.visible")));
        /// <summary>
        /// The Id btnUnpivotTable matches the key used in InitializeData, not the casing of the
        /// property name.
        /// </summary>
        RibbonButton BtnUnPivotTable => InitializeProperties(new RibbonClassicButton("btnUnpivotTable",
            RibbonConstantsLabelsExcel.BtnUnPivotTable, RibbonConstantsScreentipExcel.BtnUnPivotTable, RibbonConstantsSupertipExcel.BtnUnPivotTable,
            "UP", "pivot_table_publish_changes_42x42.png", ActionProvider.GetAction("data.unpivot")));

        /// <summary>
        /// The group's image is shared with the pointer toggle.
        /// </summary>
        RibbonGroup GroupPreferences => InitializeProperties(new RibbonGroup()
        {
            Id = "groupPreferences",
            GetLabel = RibbonConstantsLabelsExcel.groupPreferences,
            GetScreentip = RibbonConstantsScreentipExcel.groupPreferences,
            GetSupertip = RibbonConstantsSupertipExcel.groupPreferences,
            GetImage = () => "pointer_42x42.png",
        });
        /// <summary>
        /// The lambda before the action supplies the pressed state. It reads IsPointerActive from
        /// _userSettingsExcel each time it is invoked, so the button shows the setting's current
        /// value rather than a copy taken at build time.
        /// </summary>
        RibbonToggleButtonInGroup BtnPointerOnOff => InitializeProperties(new RibbonToggleButtonInGroup("btnPointerOnOff",
            RibbonConstantsLabelsExcel.BtnPointerOnOff, RibbonConstantsScreentipExcel.BtnPointerOnOff, RibbonConstantsSupertipExcel.BtnPointerOnOff,
            "PO", "pointer_42x42.png", () => _userSettingsExcel.IsPointerActive, ActionProvider.GetAction("settings.pointer")));

        /// <summary>
        /// IsIdMso marks the Id as the idMso of a built-in Office control rather than a custom one,
        /// so the Id must match the built-in name exactly. It is the only control in this file with
        /// no resources or action.
        /// </summary>
        RibbonControl MenuFocusCell => InitializeProperties(new RibbonControl
        {
            Id = "MenuFocusCell",
            IsIdMso = true
        });

        /// <summary>
        /// Same toggle shape as the pointer button, with code AU. Its state lambda reads
        /// IsAutoFitActive on every invocation.
        /// </summary>
        RibbonToggleButtonInGroup BtnAutoFitOnOff =>
                       InitializeProperties(
                           new RibbonToggleButtonInGroup("btnAutoFitOnOff",
                            RibbonConstantsLabelsExcel.BtnAutoFitOnOff, RibbonConstantsScreentipExcel.BtnAutoFitOnOff, RibbonConstantsSupertipExcel.BtnAutoFitOnOff, "AU", "auto_fit_42x42.png", () => _userSettingsExcel.IsAutoFitActive, ActionProvider.GetAction("settings.auto_fit")));
        /// <summary>
        /// Code CL. Its state lambda reads IsCalendarActive, the third and last setting read
        /// through _userSettingsExcel.
        /// </summary>
        RibbonToggleButtonInGroup BtnCalendarOnOff => InitializeProperties(new RibbonToggleButtonInGroup("btnCalendarOnOff",
            RibbonConstantsLabelsExcel.BtnCalendarOnOff, RibbonConstantsScreentipExcel.BtnCalendarOnOff, RibbonConstantsSupertipExcel.BtnCalendarOnOff,
            "CL", "calendar_41x42.png", () => _userSettingsExcel.IsCalendarActive, ActionProvider.GetAction("settings.calendar")));


        /// <summary>
        /// The group's image is shared with the absolute/relative button.
        /// </summary>
        RibbonGroup GroupFormulas => InitializeProperties(new RibbonGroup()
        {
            Id = "groupFormulas",
            GetLabel = RibbonConstantsLabelsExcel.groupFormulas,
            GetScreentip = RibbonConstantsScreentipExcel.groupFormulas,
            GetSupertip = RibbonConstantsSupertipExcel.groupFormulas,
            GetImage = () => "macro_relative_references_40x41.png",
        });
        /// <summary>
        /// RibbonButtonInGroup is used only for the three buttons in this group. Every other plain
        /// button here is a RibbonClassicButton or a split default button.
        /// </summary>
        RibbonButton BtnChangeAbsoluteRelative => InitializeProperties(new RibbonButtonInGroup("btnChangeAbsoluteRelative",
            RibbonConstantsLabelsExcel.BtnChangeAbsoluteRelative, RibbonConstantsScreentipExcel.BtnChangeAbsoluteRelative, RibbonConstantsSupertipExcel.BtnChangeAbsoluteRelative,
            "AR", "macro_relative_references_40x41.png", ActionProvider.GetAction("formulas.absolute_relative.open")));
        /// <summary>
        /// Passes code CS and binds formulas.selection.calculate.
        /// </summary>
        RibbonButton BtnCalculateSelection => InitializeProperties(new RibbonButtonInGroup("btnCalculateSelection",
            RibbonConstantsLabelsExcel.BtnCalculateSelection, RibbonConstantsScreentipExcel.BtnCalculateSelection, RibbonConstantsSupertipExcel.BtnCalculateSelection,
            "CS", "access_refresh_all_lists_32x32.png", ActionProvider.GetAction("formulas.selection.calculate")));
        /// <summary>
        /// GetSize is assigned the inherited method GetSmallSizeIfValidLicense as a callback rather
        /// than a fixed value, so the size is decided each time the callback runs. This button is
        /// also one of the four free-version-compatible controls.
        /// </summary>
        RibbonButton BtnAdvancedFunctions => InitializeProperties(new RibbonButtonInGroup("btnAdvancedFunctions",
            RibbonConstantsLabelsExcel.BtnAdvancedFunctions, RibbonConstantsScreentipExcel.BtnAdvancedFunctions, RibbonConstantsSupertipExcel.BtnAdvancedFunctions,
            "AF", "function_lookup_36x41.png", ActionProvider.GetAction("formulas.advanced.help"))
        { GetSize = GetSmallSizeIfValidLicense, IsFreeVersionCompatible = true });
        /// <summary>
        /// The state lambda negates WorkbookManager.Instance.IsEditingDirectlyInCells(). The toggle
        /// therefore shows as pressed exactly when that call returns false, and it queries the
        /// workbook manager singleton on every state request.
        /// </summary>
        RibbonToggleButton BtnEditDirectlyInCells => InitializeProperties(new RibbonToggleButtonInGroup("btnEditDirectlyInCells",
            RibbonConstantsLabelsExcel.BtnEditDirectlyInCells, RibbonConstantsScreentipExcel.BtnEditDirectlyInCells, RibbonConstantsSupertipExcel.BtnEditDirectlyInCells,
            "EC", "edit_directly_in_cells_32x32.png",
            () => !WorkbookManager.Instance.IsEditingDirectlyInCells(),
            ActionProvider.GetAction("formulas.edition_mode.switch")));
        /// <summary>
        /// Passes code PF and binds formulas.copy.exact. It is the last entry in the formulas
        /// dictionary.
        /// </summary>
        RibbonButton BtnPasteExactFormula => InitializeProperties(new RibbonClassicButton("btnPasteExactFormula",
            RibbonConstantsLabelsExcel.BtnPasteExactFormula, RibbonConstantsScreentipExcel.BtnPasteExactFormula, RibbonConstantsSupertipExcel.BtnPasteExactFormula,
            "PF", "paste_exact_formula_40x40.png", ActionProvider.GetAction("formulas.copy.exact")));

        /// <summary>
        /// The group's image is the same one used by the save-and-send default button and the
        /// send-as-attachment button.
        /// </summary>
        RibbonGroup GroupFile => InitializeProperties(new RibbonGroup()
        {
            Id = "groupFile",
            GetLabel = RibbonConstantsLabelsExcel.groupFile,
            GetScreentip = RibbonConstantsScreentipExcel.groupFile,
            GetSupertip = RibbonConstantsSupertipExcel.groupFile,
            GetImage = () => "contact_us_40x40.png"
        });

        /// <summary>
        /// Keytip SE. A plain RibbonSplitButton.
        /// </summary>
        RibbonSplitButton SplitButtonSaveAndSend => InitializeProperties(new RibbonSplitButton()
        {
            Id = "splitButtonSaveAndSend",
            Keytip = "SE"
        });
        /// <summary>
        /// Binds workbook.send, the same action as btnFileSendAsAttachment, so the split button's
        /// face sends the workbook.
        /// </summary>
        RibbonButton BtnDefaultSaveAndSend => InitializeProperties(new RibbonSplitDefaultButton("btnDefaultSaveAndSend",
            RibbonConstantsLabelsExcel.BtnDefaultSaveAndSend,
            RibbonConstantsScreentipExcel.BtnDefaultSaveAndSend, RibbonConstantsSupertipExcel.BtnDefaultSaveAndSend,
            "contact_us_40x40.png", ActionProvider.GetAction("workbook.send")));
        /// <summary>
        /// Menu for the save-and-send block.
        /// </summary>
        RibbonMenu MenuSaveAndSend => InitializeProperties(new RibbonMenu
        {
            Id = "menuSaveAndSend",
            GetScreentip = RibbonConstantsScreentipExcel.menuSaveAndSend,
            GetSupertip = RibbonConstantsSupertipExcel.menuSaveAndSend,
        });
        /// <summary>
        /// A separator sets only its Id and a Title taken from the Translations resources, here
        /// SAVE_AND_SEND.
        /// </summary>
        MenuSeparator MenuSeparatorSaveAndSendWorkbook => InitializeProperties(new MenuSeparator()
        {
            Id = "menuSeparatorSaveAndSendWorkbook",
            Title = Translations.SAVE_AND_SEND
        });
        /// <summary>
        /// Declared protected, so derived builders can read it as well. The initializer marks it
        /// free-version compatible after the constructor has bound workbook.send.
        /// </summary>
        protected RibbonButton FileSendAsAttachment => InitializeProperties(new RibbonClassicButton("btnFileSendAsAttachment",
            RibbonConstantsLabelsExcel.BtnFileSendAsAttachment, RibbonConstantsScreentipExcel.BtnFileSendAsAttachment, RibbonConstantsSupertipExcel.BtnFileSendAsAttachment,
            "SA", "contact_us_40x40.png", ActionProvider.GetAction("workbook.send"))
        { IsFreeVersionCompatible = true });

        /// <summary>
        /// Binds workbook.save through the shorter overload, without a two-letter code.
        /// </summary>
        RibbonButton BtnFileSaveWorkbook => InitializeProperties(new RibbonClassicButton("btnFileSaveWorkbook",
            RibbonConstantsLabelsExcel.BtnFileSaveWorkbook, RibbonConstantsScreentipExcel.BtnFileSaveWorkbook, RibbonConstantsSupertipExcel.BtnFileSaveWorkbook,
            "save_all_slides_42x43.png", ActionProvider.GetAction("workbook.save")));

        /// <summary>
        /// Binds workbook.rename.
        /// </summary>
        RibbonButton BtnRenameWorkbook => InitializeProperties(new RibbonClassicButton("btnRenameWorkbook",
            RibbonConstantsLabelsExcel.BtnRenameWorkbook, RibbonConstantsScreentipExcel.BtnRenameWorkbook, RibbonConstantsSupertipExcel.BtnRenameWorkbook,
            "edit_16x16.png", ActionProvider.GetAction("workbook.rename")));

        /// <summary>
        /// The second separator, titled from Translations.PASSWORD. It is registered just before
        /// the two password buttons.
        /// </summary>
        MenuSeparator MenuSeparatorPassword => InitializeProperties(new MenuSeparator()
        {
            Id = "menuSeparatorPassword",
            Title = Translations.PASSWORD
        });
        /// <summary>
        /// Binds workbook.password.add.
        /// </summary>
        RibbonButton BtnAddPassword => InitializeProperties(new RibbonClassicButton("btnAddPassword",
            RibbonConstantsLabelsExcel.BtnAddPassword, RibbonConstantsScreentipExcel.BtnAddPassword, RibbonConstantsSupertipExcel.BtnAddPassword,
            "need_password_40x41.png", ActionProvider.GetAction("workbook.password.add")));
        /// <summary>
        /// Binds workbook.password.remove, the counterpart of the add button above.
        /// </summary>
        RibbonButton BtnRemovePassword => InitializeProperties(new RibbonClassicButton("btnRemovePassword",
            RibbonConstantsLabelsExcel.BtnRemovePassword, RibbonConstantsScreentipExcel.BtnRemovePassword, RibbonConstantsSupertipExcel.BtnRemovePassword,
            "remove_password_40x41.png", ActionProvider.GetAction("workbook.password.remove")));
    }
}
