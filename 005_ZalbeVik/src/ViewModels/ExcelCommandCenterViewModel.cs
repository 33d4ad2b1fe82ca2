/*
 * Specializes the shared command-center view model for Excel. The constructor resolves
 * Excel-specific and shared services from the provider and hands them to the base class, and the
 * overrides change how the base builds its command list. IsADuplicate and FilterButton reject
 * certain control ids. CreateNonEditableMsoAction wraps a built-in command id and its shortcut in
 * an Excel action. AddAdditionalMsoCommands appends a fixed list of built-in command ids to the
 * list the base passes in. The provider is also kept in a field so that actions created later can
 * receive it.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Mso;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.CommandCenter;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using Action = System.Action;
using PuCommon.Model.Logging;

namespace ZalbeVik.ViewModels
{
  // View model class for the 'Command Center' view for Excel
  // Populates the findable commands and available key tips for these commands
  internal class ExcelCommandCenterViewModel : CommandCenterViewModel
  {
    /// <summary>
    /// Read only by CreateNonEditableMsoAction, which passes it to each ExcelMsoAction it builds.
    /// </summary>
    private readonly IPuServiceProvider _serviceProvider;

    /// <summary>
    /// Every base dependency except the action manager is looked up from serviceProvider in the
    /// base-call arguments, before this constructor's body runs. The action manager is taken from
    /// the OfficeGlobals singleton instead.
    /// </summary>
    public ExcelCommandCenterViewModel(ICustomUiControls customUiControls,
      Microsoft.Office.Core.CommandBars commandBars,
      ICustomUiUpdater customUiUpdater,
      IPuServiceProvider serviceProvider)
      : base(serviceProvider,
        customUiControls,
        commandBars,
        customUiUpdater,
        serviceProvider.GetService<IUserSettingsManagerExcel>(),
        serviceProvider.GetService<IShortcutSettingsRegister>(),
        serviceProvider.GetService<IMessenger>(),
        serviceProvider.GetService<IPuActionRegister>(),
        ZaltaVan.Model.Office.OfficeGlobals.Instance.ActionManager,
        serviceProvider.GetService<IUserSettingsManagerPu>(),
        serviceProvider.GetService<ZaltaVan.Model.SharedLibraries.Services.ISharedLibrariesService>())
    {
      // This assignment runs only after the base constructor returns. Any override called during
      // base construction would still see _serviceProvider as null.
      _serviceProvider = serviceProvider;
    }

    // extra MSO commands that aren't (yet) part of the PU ribbon ui definition and for which we don't have keytips.
    // These perform functions such as copy/paste/fill-down, insert sheet etc. and are very useful from within this dialogue
    private static readonly string[] _additionalMsoCommands =
    {
      "Paste", "PasteUsingTextImportWizard", "PasteRefreshableWebQuery", "PasteSpecialDialog", "Cut", "Copy", "CopyAsPicture", "FormatPainter",
      "ShowClipboard", "FontSizeIncrease", "FontSizeDecrease", "Bold", "Italic", "Underline", "UnderlineDouble",
      "BorderBottomNoToggle", "BorderTopNoToggle", "BorderLeftNoToggle", "BorderRightNoToggle", "BorderNone", "BordersAll", "BorderOutside",
      "BorderThickOutside", "BorderDoubleBottom", "BorderThickBottom", "BorderTopAndBottom", "BorderTopAndThickBottom", "BorderTopAndDoubleBottom", "BorderDrawLine",
      "BorderDrawGrid", "BorderErase", "BorderMoreColorsDialog", "BordersMoreDialog", "FontShadingColorMoreColorsDialog", "FontColorMoreColorsDialogExcel", "PhoneticGuideMenu",
      "PhoneticGuideFieldShow", "PhoneticGuideEdit", "FormatCellsFontDialog", "AlignTopExcel", "AlignMiddleExcel", "AlignBottomExcel", "TextOrientationAngleCounterclockwise",
      "TextOrientationAngleClockwise", "TextOrientationVertical", "TextOrientationRotateUp", "TextOrientationRotateDown", "CellAlignmentOptions", "TextDirectionLeftToRight", "TextDirectionRightToLeft",
      "TextDirectionContext", "AlignLeft", "AlignCenter", "AlignRight", "IndentDecreaseExcel", "IndentIncreaseExcel", "WrapText",
      "MergeCenter", "MergeCellsAcross", "MergeCells", "UnmergeCells", "NumberFormatsDialog", "AccountingFormat",
      "AccountingFormatMoreExcel", "PercentStyle", "CommaStyle", "DecimalsIncrease", "DecimalsDecrease", "FormatCellsNumberDialog", "ConditionalFormattingHighlightGreaterThan",
      "ConditionalFormattingHighlightLessThan", "ConditionalFormattingHighlightBetween", "ConditionalFormattingHighlightEqualTo", "ConditionalFormattingHighlightTextContaining", "ConditionalFormattingHighlightDateOccuring", "ConditionalFormattingHighlightDuplicateValues",
      "ConditionalFormattingHighlightRulesMore", "ConditionalFormattingTopNItems", "ConditionalFormattingTopNPercent", "ConditionalFormattingBottomNItems", "ConditionalFormattingBottomNPercent", "ConditionalFormattingAboveAverage",
      "ConditionalFormattingBelowAverage", "ConditionalFormattingTopBottomMore", "ConditionalFormattingDataBarsMoreOptions", "ConditionalFormattingColorScalesMore", "ConditionalFormattingIconSetsMore", "ConditionalFormattingNewRule",
      "ConditionalFormattingClearSelectedCells", "ConditionalFormattingClearSheet", "ConditionalFormattingClearTable", "ConditionalFormattingClearPivotTable", "ConditionalFormattingsManage", "TableStyleNew",
      "PivotTableNewStyle", "CellStyleNew", "CellStylesMerge", "CellsInsertSmart", "CellsInsertDialog", "SheetRowsInsert",
      "SheetColumnsInsert", "TableRowsInsertAboveExcel", "TableRowsInsertBelowExcel", "TableColumnsInsertLeftExcel", "TableColumnsInsertRightExcel", "SheetInsert", "CellsDeleteSmart",
      "CellsDelete", "SheetRowsDelete", "SheetColumnsDelete", "TableRowsDeleteExcel", "TableColumnsDeleteExcel", "SheetDelete",
      "RowHeight", "RowHeightAutoFit", "ColumnWidth", "ColumnWidthAutoFit", "ColumnWidthDefault",
      "RowsHide", "ColumnsHide", "SheetHide", "RowsUnhide", "ColumnsUnhide", "SheetUnhide",
      "SheetRename", "SheetMoveOrCopy", "SheetTabColorMoreColorsDialog", "SheetProtect", "Lock", "FormatCellsDialog", "AutoSum",
      "AutoSumAverage", "AutoSumCount", "AutoSumMax", "AutoSumMin", "AutoSumMoreFunctions", "FillDown", "FillRight", "FillUp", "FillLeft", "FillAcrossWorksheets",
      "FillSeries", "FillJustify", "QuickCode", "ClearAll", "ClearFormats", "ClearContents", "ClearComments", "HyperlinksClear",
      "HyperlinksRemove", "SortFilterMenu", "SortAscendingExcel", "SortDescendingExcel", "SortCustomExcel", "Filter", "SortClear", "FilterReapply",
      "FindDialogExcel", "ReplaceDialog", "GoTo", "GoToSpecial", "GoToFormulas", "GoToConditionalFormatting", "GoToConstants", "GoToDataValidation",
      "ObjectsSelect", "SelectionPane", "IndentIncrease", "IndentDecrease", "InsertLinkGallery", "ObjectRotateLeft90", "ObjectRotateRight90",
      "ObjectsGroup", "ObjectsUngroup", "Spelling", "Thesaurus"
    };

    #region Overrides of CommandCenterViewModel

    /// <summary>
    /// The same id appears in IsADuplicate's list, so that control also counts as a duplicate.
    /// </summary>
    protected override string LearnShortcutsButtonId => "btnExcelShortcuts";

    /// <summary>
    /// Returns true when the shared rule in IsCommonDuplicate matches, or when the control's id
    /// equals one of ten fixed ids. Because || short-circuits, the ISupportId casts run only when
    /// IsCommonDuplicate is false. From that point on, the control must implement ISupportId, or
    /// the cast throws InvalidCastException.
    /// </summary>
    protected override bool IsADuplicate(ControlBase controlBase)
    {
      return IsCommonDuplicate(controlBase) ||
             ((ISupportId)controlBase).Id == "btnDefaultFormatCurrency" ||
             ((ISupportId)controlBase).Id == "btnDefaultFormatDate" ||
             ((ISupportId)controlBase).Id == "btnDefaultFormatNumbers" ||
             ((ISupportId)controlBase).Id == "btnDefaultSelect" ||
             ((ISupportId)controlBase).Id == "btnDefaultCommandCenter" ||
             ((ISupportId)controlBase).Id == "btnDefaultCharts" ||
             ((ISupportId)controlBase).Id == "btnDefaultFlip" ||
             ((ISupportId)controlBase).Id == "btnDefaultCharacters" ||
             ((ISupportId)controlBase).Id == "btnDefaultCase" ||
             ((ISupportId)controlBase).Id == "btnExcelShortcuts";
    }

    /// <summary>
    /// Returns true only when the base filter returns true and the id is not "MenuFocusCell". So
    /// "MenuFocusCell" yields false even when the base would accept it.
    /// </summary>
    protected override bool FilterButton(string controlId) => base.FilterButton(controlId) && controlId != "MenuFocusCell";

    protected override MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut)
    {
      // The shortcut text is parsed once, and the same keys object is passed as both key arguments
      // of ExcelMsoAction below.
      var puKeys = PuKeysFactory.CreateFromStringInvariant(keyboardShortcut);

      return new ExcelMsoAction(idMso, puKeys, puKeys, _serviceProvider, false);
    }

    /// <summary>
    /// Walks _additionalMsoCommands in declared order and tries to build an action for each id.
    /// List.Add puts each result at the end of sortedCommands, after whatever the base has already
    /// added, rather than in sorted position.
    /// </summary>
    protected override void AddAdditionalMsoCommands(List<CommandActionViewModel> sortedCommands, MsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
    {
      foreach (var idMso in _additionalMsoCommands)
      {
        // The search helper, shortcut register and messenger are passed through unchanged for each
        // id.
        var msoCommand = CreateMsoCommandAction(idMso, msoCommandsSearch, shortcutSettingsRegister, messenger);

        // A null result means no action could be created for this id. It is skipped silently, so
        // only successful additions leave a trace line.
        if (msoCommand is not null)
        {
          LogHelper.Trace($"Find view: added MSO command with id '{idMso}'.");
          sortedCommands.Add(msoCommand);
        }
      }
    }

    #endregion
  }
}
