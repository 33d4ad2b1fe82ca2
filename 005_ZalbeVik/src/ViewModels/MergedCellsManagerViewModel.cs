/*
 * Lists the merged areas on the active worksheet and lets the user unmerge each one, unmerge and
 * fill it, skip it or jump to it. Initialize scans the used range, records each merged cell's
 * merge-area address, removes repeated addresses and publishes the result as MergedRanges. The
 * commands then act on items of that collection. Every unmerge goes through UnMerge, which also
 * drops the item via IgnoreRange, and the dialog closes once the collection is empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model;

namespace ZalbeVik.ViewModels
{
  internal class MergedCellsManagerViewModel : MainViewModel
  {
    #region Private fields

    /// <summary>
    /// Replaced as a whole by Initialize, then shrunk one item at a time as ranges are unmerged or
    /// ignored.
    /// </summary>
    ObservableCollection<PuRange> _mergedRanges = new ObservableCollection<PuRange>();
    /// <summary>
    /// Each command field is created on the first read of its property and reused afterwards.
    /// </summary>
    CustomRelayCommand _unMergeAllCommand;
    CustomRelayCommand<PuRange> _unMergeCommand;
    CustomRelayCommand _unMergeAndFillDownAllCommand;
    CustomRelayCommand<PuRange> _unMergeAndFillDownCommand;
    CustomRelayCommand<PuRange> _ignoreRangeCommand;
    CustomRelayCommand<PuRange> _goToCellCommand;

    #endregion

    public ObservableCollection<PuRange> MergedRanges
    {
      get => _mergedRanges;
      set => SetProperty(nameof(MergedRanges), ref _mergedRanges, value);
    }

    /// <summary>
    /// Closes the dialog first, then runs UnMergeAll under ProgressManager with translated title
    /// and message texts.
    /// </summary>
    public ICommand UnMergeAllCommand => _unMergeAllCommand ?? (_unMergeAllCommand = new CustomRelayCommand(() =>
    {
      Close?.Invoke(); // Close dialog
      ProgressManager.Start(PuTranslations.Properties.Translations.MERGED_CELLS_PROPER_CASE,  UnMergeAll, PuTranslations.Properties.Translations.UNMERGING_ALL);
    }));

    /// <summary>
    /// Enabled only for a non-null range argument.
    /// </summary>
    public ICommand UnMergeCommand => _unMergeCommand ?? (_unMergeCommand = new CustomRelayCommand<PuRange>(UnMerge, puImage => puImage != null));

    public ICommand UnMergeAndFillDownAllCommand => _unMergeAndFillDownAllCommand ?? (_unMergeAndFillDownAllCommand = new CustomRelayCommand(() =>
    {
      Close?.Invoke(); // Close dialog
      ProgressManager.Start(PuTranslations.Properties.Translations.MERGED_CELLS_PROPER_CASE,  UnMergeAndFillDownAll, PuTranslations.Properties.Translations.UNMERGING_AND_FILL_DOWN_ALL);
    }));

    /// <summary>
    /// Unlike the bulk variant, this runs immediately, without a progress display and without
    /// closing the dialog first.
    /// </summary>
    public ICommand UnMergeAndFillDownCommand => _unMergeAndFillDownCommand ?? (_unMergeAndFillDownCommand = new CustomRelayCommand<PuRange>(
      puRange =>
      {
        Worksheet sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
        if (sheet is null)
        {
          LogHelper.Warning("The active sheet should not be null");
          return;
        }

        UnMergeAndFillDown(puRange, sheet);
      }, puImage => puImage != null));

    public ICommand IgnoreRangeCommand => _ignoreRangeCommand ?? (_ignoreRangeCommand = new CustomRelayCommand<PuRange>(IgnoreRange, puImage => puImage != null));

    public ICommand GoToCellCommand => _goToCellCommand ?? (_goToCellCommand = new CustomRelayCommand<PuRange>(
      puRange =>
      {
        // Excel's Range.Show scrolls the active window to bring this range into view.
        puRange.Range.Show();
      }, puImage => puImage != null));

    #region Private methods
    /// <summary>
    /// Must be called before the commands are used; otherwise MergedRanges stays empty.
    /// </summary>
    internal void Initialize()
    {
      var mergedCellsRange = GetMergedRanges();
      this.MergedRanges = new ObservableCollection<PuRange>(mergedCellsRange);
    }

    private void UnMergeAndFillDownAll()
    {
      Worksheet sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
      if (sheet is null)
      {
        LogHelper.Warning("The active sheet should not be null");
        return;
      }

      // Runs from the last index down because each UnMerge removes the current item. With three
      // items, removing index 2, then 1, then 0 keeps the remaining indices valid, whereas
      // counting upward would skip items.
      for (var index = MergedRanges.Count - 1; index >= 0; index--)
      {
        var mergedRange = MergedRanges[index];
        UnMergeAndFillDown(mergedRange, sheet);
      }
    }

    private void UnMergeAndFillDown(PuRange puRange, Worksheet sheet)
    {
      // puRange.Range is the first cell of the area met in the scan, so Formula yields that cell's
      // text. It is read before unmerging.
      var formula = (string) puRange.Range.Cells.Formula;
      UnMerge(puRange);
      // Writes the saved text to every cell of the former merge area. For example, A1:A3 holding
      // "=B1" ends with "=B1" in all three cells.
      sheet.Range[puRange.Address].Value = formula;
    }

    private void UnMergeAll()
    {
      // Backward for the same reason as in UnMergeAndFillDownAll.
      for (var index = MergedRanges.Count - 1; index >= 0; index--)
      {
        var mergedRange = MergedRanges[index];
        UnMerge(mergedRange);
      }
    }

    private void UnMerge(PuRange puRange)
    {
      puRange.Range.UnMerge();
      IgnoreRange(puRange);
      // Feature usage is recorded once per unmerged range, so a bulk unmerge of five ranges
      // records five updates.
      FeatureUsageHelper.Update("EXCEL.MERGE_CELLS.UNMERGE"); 
    }

    private void IgnoreRange(PuRange puRange)
    {
      // Removing the last item closes the dialog, including during bulk runs where it has already
      // been closed.
      MergedRanges.Remove(puRange);
      // if there are no more ranges we can close the form
      if(MergedRanges.Count == 0)
        Close?.Invoke();
    }

    /// <summary>
    /// Returns an empty list when there is no active sheet.
    /// </summary>
    private static List<PuRange> GetMergedRanges()
    {
      var mergedRanges = new List<PuRange>();
      Worksheet sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
      if (sheet is null)
      {
        LogHelper.Warning("The active sheet should not be null");
        return new List<PuRange>();
      }

      var usedRange = sheet.UsedRange;

      // Visits every cell of the used range by linear index, so the cost grows with the used
      // range's cell count. Each cell of a merge area matches: A1:B2 adds four entries with the
      // same address, which RemoveDuplicates reduces to the first.
      for (var r = 1; r <= usedRange.Count; r++)
      {
        var range = (Microsoft.Office.Interop.Excel.Range)usedRange[r];
        if (range.MergeCells)
        {
          // A1-style address of the whole merge area, with the other Address arguments left at
          // Excel's defaults.
          var mergedAddress = range.MergeArea.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing];
          mergedRanges.Add(new PuRange(mergedAddress, range));
        }
      }

      mergedRanges = RemoveDuplicates(mergedRanges);
      return mergedRanges;
    }

    /// <summary>
    /// Keeps the first entry for each address, in input order. Because Find scans the kept list
    /// each time, the work grows quadratically with the number of entries.
    /// </summary>
    private static List<PuRange> RemoveDuplicates(List<PuRange> ranges)
    {
      var noDuplicates = new List<PuRange>();

      foreach (var range in ranges)
      {
        if (noDuplicates.Find(r => r.Address == range.Address) is null)
          noDuplicates.Add(range);
      }

      return noDuplicates;
    }
    #endregion
  }
}
