/*
 * Backs an Excel task pane that edits a Sankey chart kept as a grouped shape. Initialize takes the
 * first shape of the current selection, loads its settings through SankeyManager and copies them
 * into the bindable properties. After that, most setters and commands walk the group's items,
 * match them by shape name and by a record deserialized from AlternativeText, and rewrite fills,
 * lines, fonts or label text in place. Most members share _shape, so Initialize must run before
 * any setter or command. RefreshDatas rebuilds the chart from a newly chosen range, deletes the
 * old group and initializes again.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Interfaces.Colors;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Sankey;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using ZalbeVik.Model.Interfaces;
using ColorHelper = PuCommon.Model.ColorHelper;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using ShapeRange = Microsoft.Office.Interop.Excel.ShapeRange;
using PuCommon.Model.Logging;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.ViewModels.Charts
{
    /// <summary>
    /// SetProperty, RaisePropertyChangedMvvmLight and IsInDesignMode are not declared here and are
    /// inherited through MainViewModel.
    /// </summary>
    public class TaskPaneSankeyViewModel : MainViewModel, IButtonColorPalette, IButtonColorPalette2, IExcelChartSettings
    {
        #region Top row columns

        private CustomRelayCommand _refreshDatasCommand;
        private CustomRelayCommand _goToRangeAddressCommand;
        private bool _isSeriesChecked;
        /// <summary>
        /// The Excel group shape of the chart being edited. Initialize sets it, RefreshDatas
        /// replaces it after a rebuild, and every method that walks GroupItems or deserializes the
        /// group's AlternativeText reads it.
        /// </summary>
        private Shape _shape;
        /// <summary>
        /// Index into Series of the series being styled. CurrentSerieVm indexes Series with it, so
        /// it must stay inside Series' bounds or that getter throws ArgumentOutOfRangeException.
        /// </summary>
        private int _currentSeriesIndex;
        /// <summary>
        /// Hex fill color of the current series. Update also uses it for the line color of that
        /// series' connector shapes.
        /// </summary>
        private string _newHexaColor;
        /// <summary>
        /// Hex color that Update applies to the label text of the current series' shapes.
        /// </summary>
        private string _newHexaColor2;

        private string _rangeAddress = string.Empty;
        public string RangeAddress
        {
            get { return _rangeAddress; }
            set { SetProperty(() => RangeAddress, ref _rangeAddress, value); }
        }

        public ImageSource SelectSourceImage => ResourcesManager.GetImageSource("ChartEditDataSource.png");

        public PuColor UpdateColor => new PuColor(System.Drawing.Color.Transparent);

        /// <summary>
        /// Built on first read and cached, so every binding gets the same command instance.
        /// </summary>
        public ICommand RefreshDatasCommand => _refreshDatasCommand ?? (_refreshDatasCommand = new CustomRelayCommand(RefreshDatas));

        public ICommand GoToRangeAddressCommand
        {
            get
            {
                return _goToRangeAddressCommand ?? (_goToRangeAddressCommand = new CustomRelayCommand(() =>
                {
                    // The group's AlternativeText holds a serialized SankeyGroup, and its
                    // RangeName locates the source data.
                    var group = _shape.AlternativeText.Deserialize<SankeyGroup>();
                    if (group.RangeName == null)
                    {
                        // old version of sankey without range name saved
                        NotificationManager.AddNotification(
                                        new Notification(
                                            "This chart was created with an older version of Power-user and cannot be dynamically refreshed. Re-create it with your current version to enable the Refresh.",
                                            "Cannot refresh this chart",
                                            NotificationType.Information,
                                            7
                        ));

                        return;
                    }

                    // select source data
                    string sheet;
                    // GetRange also hands back, through sheet, the name of the worksheet that
                    // holds the range; that sheet is activated before the range is selected.
                    var range = ExcelChart.Instance.GetRange(group.RangeName, out sheet);

                    // activate tab
                    ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheet].Activate();
                    
                    // select area
                    range.Select();

                }));
            }
        }

        /// <summary>
        /// Starts true, while _isSeriesChecked starts false.
        /// </summary>
        bool _isChartsChecked = true;
        /// <summary>
        /// Lets the user pick a new source range and rebuilds the chart from it. The active sheet
        /// name is captured first so the finally block can reactivate it. That block also turns
        /// screen updating back on, and it runs whether the method returns early, throws or
        /// succeeds. Exceptions are logged and not rethrown, so the command reports no error to its
        /// caller.
        /// </summary>
        private void RefreshDatas()
        {
            // capture active sheet
            string currentSheetName = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Name;

            try
            {
                // Screen updating stays off for the whole rebuild so Excel does not redraw
                // intermediate steps. Only the finally block turns it back on.
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                // This is the same check as in GoToRangeAddressCommand. A group saved without
                // RangeName cannot be refreshed, so the user is notified and nothing changes apart
                // from the finally block.
                var group = _shape.AlternativeText.Deserialize<SankeyGroup>();
                if (group.RangeName == null)
                {
                    // old version of sankey without range name saved
                    NotificationManager.AddNotification(
                                    new Notification(
                                        "This chart was created with an older version of Power-user and cannot be dynamically refreshed. Re-create it with your current version to enable the Refresh.",
                                        "Cannot refresh this chart",
                                        NotificationType.Information,
                                        7
                    ));

                    return;
                }

                // select source data
                string sheet;
                var oldRange = ExcelChart.Instance.GetRange(group.RangeName, out sheet);

                // Prompts for a range, pre-filled with the old address prefixed by the quoted
                // sheet name. For example, sheet Data and address $A$1:$C$5 give 'Data'!$A$1:$C$5;
                // the quotes keep names with spaces valid. A null result ends the refresh with the
                // chart unchanged.
                var newRange = ExcelChart.Instance.SelectRange("Select data source", "Sankey charts", $"'{sheet}'!{oldRange.get_Address()}");
                if (newRange == null)
                    return;

                // The current chart's settings are read while the old group still exists so they
                // can be passed to the rebuilt chart.
                var chartSettings = SankeyManager.Instance.GetSankeyChartSettings(_shape);

                // sheet is where the source data lives and sheetName is where the existing chart
                // sits. sheetName is null if the shape's parent is not a Worksheet.
                string sheetName = (_shape.Parent as Worksheet)?.Name;
                var success = SankeyManager.Instance.CreateSankeyChart(chartSettings, sheet, sheetName, newRange);

                if (success)
                {
                    // On success the new chart is read from the current selection, and its first
                    // shape becomes the group to edit.
                    var newShape = (((dynamic)ConstantsExcel.Instance.Application.Selection).ShapeRange as ShapeRange).Item(1);

                    // The old group is deleted only after a successful create, so a cancelled or
                    // failed rebuild leaves the original chart in place.
                    _shape.Delete();
                    _shape = newShape;
                    // Initialize reads the shape from the selection again and reloads every
                    // property. Its property assignments also fire the setters that write to the
                    // shapes.
                    Initialize();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The finally block still restores the
                // sheet and screen updating.
                LogHelper.Error(ex);
            }
            finally
            {
                // restore active sheet
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[currentSheetName].Activate();

                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        #endregion

        #region Left row columns

        /// <summary>
        /// Chooses between the checked and unchecked icons. It is re-read when IsChartsChecked
        /// changes because that setter raises ChartsImage.
        /// </summary>
        public ImageSource ChartsImage => IsChartsChecked ? ResourcesManager.GetImageSource("ExcelChartsIsChecked.png") : ResourcesManager.GetImageSource("ExcelChartsIsNotChecked.png");

        public bool IsChartsChecked
        {
            get { return _isChartsChecked; }
            set
            {
                // Each of the two toggles also raises the other's change, so bindings that depend
                // on both re-evaluate together. The icon property is raised by hand because it is
                // computed and has no setter.
                SetProperty(() => IsChartsChecked, ref _isChartsChecked, value);
                RaisePropertyChangedMvvmLight("IsSeriesChecked");
                RaisePropertyChangedMvvmLight("ChartsImage");
            }
        }

        public ImageSource SeriesImage => IsSeriesChecked ? ResourcesManager.GetImageSource("MekkoSeriesIsChecked.png") : ResourcesManager.GetImageSource("MekkoSeriesNotChecked.png");

        public bool IsSeriesChecked
        {
            get { return _isSeriesChecked; }
            set
            {
                SetProperty(() => IsSeriesChecked, ref _isSeriesChecked, value);
                RaisePropertyChangedMvvmLight("IsChartsChecked");
                RaisePropertyChangedMvvmLight("SeriesImage");
            }
        }
        

        /// <summary>
        /// Loads the chart under the current selection into the pane, and does nothing in design
        /// mode. Many assignments below go through setters that write back to the chart. True
        /// border flags call SetBorders, and every totals or number-format assignment calls
        /// UpdateShapes, so the label texts are regenerated while loading.
        /// </summary>
        internal void Initialize()
        {
            if (IsInDesignMode)
                return;

            // Reads the first shape of the selection through a late-bound ShapeRange call, so the
            // selection must be a shape for this to succeed.
            _shape = (((dynamic)ConstantsExcel.Instance.Application.Selection).ShapeRange as ShapeRange).Item(1);
            var settings = SankeyManager.Instance.Initialize(_shape);

            RangeAddress = settings.RangeAddress;
            // The shape returned in the settings replaces the one read from the selection, so
            // later code works on whatever SankeyManager resolved.
            _shape = settings.Shape;

            _excelChartTitle = settings.ExcelChartTitle;

            // Series is assigned before OnSeriesSelectionChange, so the CurrentSerieVm raised
            // there is read from this chart's series.
            Series = new ObservableCollection<PuSerieViewModel>(settings.Series);

            // The index is stored before the call because OnSeriesSelectionChange returns early,
            // without touching the index, when no series info is found.
            _currentSeriesIndex = settings.CurrentSeriesIndex;
            OnSeriesSelectionChange(settings.CurrentSeriesIndex);

            // These are assigned after OnSeriesSelectionChange, so the settings values override
            // the colors that call copied from the series.
            NewHexaColor = settings.NewHexaColor;
            NewHexaColor2 = settings.NewHexaColor2;

            // The three flags are applied in this order, and each true one calls SetBorders. If
            // more than one is true, the last true flag decides the final borders.
            ExcelChartIsBlackBordersChecked = settings.ExcelChartIsBlackBordersChecked;
            ExcelChartIsWhiteBordersChecked = settings.ExcelChartIsWhiteBordersChecked;
            ExcelChartIsNoneBordersChecked = settings.ExcelChartIsNoneBordersChecked;

            // Each assignment in this block and the two below calls UpdateShapes. That makes ten
            // full walks of the group, each rewriting label text with the values stored so far.
            ExcelChartsNumberFormatsDecimalsValues = settings.ExcelChartsNumberFormatsDecimalsValues;
            ExcelChartsNumberFormatsDecimalsPercentage = settings.ExcelChartsNumberFormatsDecimalsPercentage;
            ExcelChartsNumberFormatsThousandsSeparatorIsChecked = settings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked;

            ExcelChartsTotalsSeriesValuesNumberIsChecked = settings.ExcelChartsTotalsSeriesValuesNumberIsChecked;
            ExcelChartsTotalsSeriesPercentageIsChecked = settings.ExcelChartsTotalsSeriesPercentageIsChecked;
            ExcelChartsTotalsCategoryValuesNumberIsChecked = settings.ExcelChartsTotalsCategoryValuesNumberIsChecked;
            ExcelChartsTotalsCategoryPercentageIsChecked = settings.ExcelChartsTotalsCategoryPercentageIsChecked;
            ExcelChartsTotalsChartValuesNumberIsChecked = settings.ExcelChartsTotalsChartValuesNumberIsChecked;

            ExcelChartsTotalsLabelsValuesNumberIsChecked = settings.ExcelChartsTotalsLabelsValuesNumberIsChecked;
            ExcelChartsTotalsLabelsPercentageIsChecked = settings.ExcelChartsTotalsLabelsPercentageIsChecked;
        }

        #endregion

        #region Common variables

        public ImageSource BoldImage => ResourcesManager.GetImageSource("Bold.png");

        public ImageSource ItalicImage => ResourcesManager.GetImageSource("Italic.png");

        public string NewHexaColor
        {
            get { return _newHexaColor; }
            set { SetProperty(() => NewHexaColor, ref _newHexaColor, value); }
        }

        public string NewHexaColor2
        {
            get { return _newHexaColor2; }
            set { SetProperty(() => NewHexaColor2, ref _newHexaColor2, value); }
        }

        /// <summary>
        /// This property has no setter of its own. OnSeriesSelectionChange raises it after changing
        /// the index.
        /// </summary>
        public PuSerieViewModel CurrentSerieVm => Series[_currentSeriesIndex];

        private ObservableCollection<PuSerieViewModel> _series;
        /// <summary>
        /// Initialize replaces the whole collection. Its items are the view models whose FillColor
        /// and LabelColor the color commands update.
        /// </summary>
        public ObservableCollection<PuSerieViewModel> Series
        {
            get { return _series; }
            set { SetProperty(() => Series, ref _series, value); }
        }

        private ObservableCollection<float> _labelSizes;
        public ObservableCollection<float> LabelSizes
        {
            // Created on first read with sixteen preset sizes from 8 to 72.
            get { return _labelSizes ?? (_labelSizes = new ObservableCollection<float> { 8f, 9f, 10f, 11f, 12f, 14f, 16f, 18f, 20f, 22f, 24f, 26f, 28f, 36f, 48f, 72f }); }
            set { SetProperty(() => LabelSizes, ref _labelSizes, value); }
        }

        private float _labelSize;
        public float LabelSize
        {
            get { return _labelSize; }
            set
            {
                // Every assignment, including one equal to the current value, re-applies fill,
                // label color, bold, italic and size to the current series' shapes through Update.
                SetProperty(() => LabelSize, ref _labelSize, value);
                // apply on change
                Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
            }
        }

        private bool _isBold;
        public bool IsBold
        {
            get { return _isBold; }
            set
            {
                // As with LabelSize, the setter applies all style values at once, not only bold.
                SetProperty(() => IsBold, ref _isBold, value);
                Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
            }
        }

        private bool _isItalic;
        public bool IsItalic
        {
            get { return _isItalic; }
            set
            {
                SetProperty(() => IsItalic, ref _isItalic, value);

                // apply on change
                Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
            }
        }

        /// <summary>
        /// Switches the pane to another series. It reads fresh settings from _shape, looks up the
        /// series at selectedIndex, and copies that series' fill color, label color and font style
        /// into the pane. If GetSerieInfos returns null, nothing changes, including the index.
        /// </summary>
        internal void OnSeriesSelectionChange(int selectedIndex)
        {
            var chartSettings = SankeyManager.Instance.Initialize(_shape);
            var serie = SankeyManager.Instance.GetSerieInfos(chartSettings, selectedIndex);
            if (serie == null)
                return;

            _currentSeriesIndex = selectedIndex;
            // The color setters only store and notify. Unlike the style setters they do not call
            // Update, so setting them here leaves the chart untouched.
            NewHexaColor = serie.FillColor.HexaColor;
            NewHexaColor2 = serie.LabelColor.HexaColor;

            RaisePropertyChangedMvvmLight("Series");
            RaisePropertyChangedMvvmLight("CurrentSerieVm");

            // The backing fields are set directly because the IsBold, IsItalic and LabelSize
            // setters call Update, which would write these values back onto the chart's shapes.
            // The change notifications are raised by hand instead.
            _isBold = serie.IsBold;
            _isItalic = serie.IsItalic;
            _labelSize = serie.LabelSize;
            RaisePropertyChangedMvvmLight("IsBold");
            RaisePropertyChangedMvvmLight("IsItalic");
            RaisePropertyChangedMvvmLight("LabelSize");
        }

        #endregion

        #region Serie columns

        private CustomRelayCommand _newColorCommand;
        private CustomRelayCommand _newColorCommand2;

        public ICommand NewColorCommand
        {
            get
            {
                return _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(() =>
                {
                    // A null color leaves both the pane and the chart unchanged.
                    var newColor = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);

                    if (newColor != null)
                    {
                        // The shapes are restyled first. Then the series view model gets a new
                        // color object so the series list shows the chosen fill.
                        NewHexaColor = ColorHelper.GetHexadecimal(newColor.Color);

                        // apply on change
                        Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);

                        // apply changes back on CurrentSerieVm
                        CurrentSerieVm.FillColor = new PuColorViewModel(new PuColor(NewHexaColor));
                    }
                }));
            }
        }

        public ICommand NewColorCommand2
        {
            get
            {
                return _newColorCommand2 ?? (_newColorCommand2 = new CustomRelayCommand(() =>
                {
                    var newColor = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);

                    if (newColor != null)
                    {
                        // This mirrors NewColorCommand but sets the label color and writes it back
                        // to CurrentSerieVm.LabelColor.
                        NewHexaColor2 = ColorHelper.GetHexadecimal(newColor.Color);

                        // apply on change
                        Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);

                        // apply changes back on CurrentSerieVm
                        CurrentSerieVm.LabelColor = new PuColorViewModel(new PuColor(NewHexaColor2));
                    }
                }));
            }
        }

        /// <summary>
        /// Restyles the current series on the chart. Only shapes whose deserialized PuSerie Id
        /// equals CurrentSerieVm's Id are touched. Series and sub shapes get fill, label color,
        /// italic, bold and, when labelSize is at least 1, font size. Connector shapes only get
        /// their line color set to the fill color. Shapes with other names fall through the switch
        /// unchanged.
        /// </summary>
        private void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            var newFillColor = new PuColor(fillHexaColor);
            var newLabelColor = new PuColor(labelHexaColor);

            foreach (Shape shape in _shape.GroupItems)
            {
                // Shapes flagged by IsImmutableShape are skipped, and the same skip guards each of
                // the four walks of GroupItems in this class.
                if (SankeyManager.IsImmutableShape(shape))
                    continue;

                var shapeAlternativeText = shape.AlternativeText;
                switch (shape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        {
                            // shape over chart area, tracks series
                            var shapeSerie = new PuSerieViewModel { Serie = shapeAlternativeText.Deserialize<PuSerie>() };
                            // Inside a switch, continue moves to the next shape in the foreach, so
                            // shapes of other series are skipped.
                            if (shapeSerie.Serie.Id != CurrentSerieVm.Serie.Id) continue;

                            shape.Fill.ForeColor.RGB = newFillColor.Rgb; // applied to serie, market, sub serie, sub market
                            shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = newLabelColor.Rgb; // applied to serie, market, sub serie, sub market
                            var font = shape.TextFrame2.TextRange.Font;

                            font.Italic = (isItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse);
                            shape.TextFrame2.TextRange.Font.Bold = (isBold ? MsoTriState.msoTrue : MsoTriState.msoFalse);

                            // A size below 1, such as the 0 a float field starts with, leaves the
                            // existing font size in place.
                            if (labelSize >= 1f)
                            {
                                shape.TextFrame2.TextRange.Font.Size = labelSize;
                            }

                            break;
                        }
                    case "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE":
                        // shape over chart area, track only one serie

                        var connector = new PuSerieViewModel { Serie = shapeAlternativeText.Deserialize<PuSerie>() };
                        if (connector.Serie.Id != CurrentSerieVm.Serie.Id) continue;

                        // Connectors take the series fill color on their line. Label color and
                        // font settings are not applied to them.
                        shape.Line.ForeColor.RGB = newFillColor.Rgb;
                        break;
                }
            }

            RaisePropertyChangedMvvmLight("IsBold");
            RaisePropertyChangedMvvmLight("IsItalic");
            RaisePropertyChangedMvvmLight("LabelSize");
        }

        #endregion

        #region Excel chart title

        public ImageSource SaveImage => ResourcesManager.GetImageSource("Save.png");

        string _excelChartTitle;
        /// <summary>
        /// The title is only stored here. It reaches the chart when SaveExcelChartTitleCommand
        /// runs.
        /// </summary>
        public string ExcelChartTitle { get { return _excelChartTitle; } set { SetProperty(() => ExcelChartTitle, ref _excelChartTitle, value); } }

        #region Borders

        bool _excelChartIsBlackBordersChecked;

        public bool ExcelChartIsBlackBordersChecked
        {
            get { return _excelChartIsBlackBordersChecked; }
            set
            {
                SetProperty(() => ExcelChartIsBlackBordersChecked, ref _excelChartIsBlackBordersChecked, value);

                // The three border flags act as a single choice: only a flag set to true acts, and
                // setting any flag to false does nothing to the shapes.
                if (value)
                {
                    SetBorders(true, false, false);
                }
            }
        }

        bool _excelChartIsWhiteBordersChecked;
        public bool ExcelChartIsWhiteBordersChecked
        {
            get { return _excelChartIsWhiteBordersChecked; }
            set
            {
                SetProperty(() => ExcelChartIsWhiteBordersChecked, ref _excelChartIsWhiteBordersChecked, value);

                if (value)
                {
                    SetBorders(false, true, false);
                }
            }
        }

        bool _excelChartIsNoneBordersChecked;
        public bool ExcelChartIsNoneBordersChecked
        {
            get { return _excelChartIsNoneBordersChecked; }
            set
            {
                SetProperty(() => ExcelChartIsNoneBordersChecked, ref _excelChartIsNoneBordersChecked, value);

                if (value)
                {
                    SetBorders(false, false, true);
                }
            }
        }

        /// <summary>
        /// Only top-level series shapes are changed; sub series, category, connector and total
        /// shapes keep their outlines. Black or white makes the outline visible and recolors it,
        /// and none hides it. For example, SetBorders(false, true, false) gives each series shape a
        /// visible #FFFFFF outline.
        /// </summary>
        private void SetBorders(bool isBlack, bool isWhite, bool isNone)
        {
            foreach (Shape shape in _shape.GroupItems)
            {
                if (SankeyManager.IsImmutableShape(shape))
                    continue;

                switch (shape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":

                        // shape over chart area, tracks series
                        if (isBlack)
                        {
                            shape.Line.Visible = MsoTriState.msoTrue;
                            shape.Line.ForeColor.RGB = new PuColor("#000000").Rgb;
                        }
                        if (isWhite)
                        {
                            shape.Line.Visible = MsoTriState.msoTrue;
                            shape.Line.ForeColor.RGB = new PuColor("#FFFFFF").Rgb;
                        }
                        if (isNone)
                        {
                            shape.Line.Visible = MsoTriState.msoFalse;
                        }

                        break;
                }
            }
        }

        #endregion

        #region Totals & Percentages

        bool _excelChartsTotalsSeriesValuesNumberIsChecked;
        public bool ExcelChartsTotalsSeriesValuesNumberIsChecked
        {
            get { return _excelChartsTotalsSeriesValuesNumberIsChecked; }
            set
            {
                SetProperty(() => ExcelChartsTotalsSeriesValuesNumberIsChecked, ref _excelChartsTotalsSeriesValuesNumberIsChecked, value);
                // Each totals setter refreshes only the shapes its flag affects. Series flags
                // refresh series shapes, category flags refresh category shapes, the chart flag
                // refreshes the total shape, and label flags refresh sub series and sub category
                // shapes.
                UpdateShapes(true, false, false, false);
            }
        }

        bool _excelChartsTotalsSeriesPercentageIsChecked;
        public bool ExcelChartsTotalsSeriesPercentageIsChecked
        {
            get { return _excelChartsTotalsSeriesPercentageIsChecked; }
            set
            {
                SetProperty(() => ExcelChartsTotalsSeriesPercentageIsChecked, ref _excelChartsTotalsSeriesPercentageIsChecked, value);
                UpdateShapes(true, false, false, false);
            }
        }

        bool _excelChartsTotalsChartValuesNumberIsChecked;
        public bool ExcelChartsTotalsChartValuesNumberIsChecked
        {
            get { return _excelChartsTotalsChartValuesNumberIsChecked; }
            set
            {
                SetProperty(() => ExcelChartsTotalsChartValuesNumberIsChecked, ref _excelChartsTotalsChartValuesNumberIsChecked, value);
                // The third UpdateShapes flag selects the total shape only.
                UpdateShapes(false, false, true, false);
            }
        }

        bool _excelChartsTotalsCategoryValuesNumberIsChecked;
        public bool ExcelChartsTotalsCategoryValuesNumberIsChecked
        {
            get { return _excelChartsTotalsCategoryValuesNumberIsChecked; }
            set
            {
                SetProperty(() => ExcelChartsTotalsCategoryValuesNumberIsChecked, ref _excelChartsTotalsCategoryValuesNumberIsChecked, value);
                UpdateShapes(false, true, false, false);
            }
        }

        bool _excelChartsTotalsCategoryPercentageIsChecked;
        public bool ExcelChartsTotalsCategoryPercentageIsChecked
        {
            get { return _excelChartsTotalsCategoryPercentageIsChecked; }
            set
            {
                SetProperty(() => ExcelChartsTotalsCategoryPercentageIsChecked, ref _excelChartsTotalsCategoryPercentageIsChecked, value);
                UpdateShapes(false, true, false, false);
            }
        }

        bool _excelChartsTotalsLabelsValuesNumberIsChecked;
        public bool ExcelChartsTotalsLabelsValuesNumberIsChecked
        {
            get { return _excelChartsTotalsLabelsValuesNumberIsChecked; }
            set
            {
                SetProperty(() => ExcelChartsTotalsLabelsValuesNumberIsChecked, ref _excelChartsTotalsLabelsValuesNumberIsChecked, value);
                UpdateShapes(false, false, false, true);
            }
        }

        bool _excelChartsTotalsLabelsPercentageIsChecked;
        public bool ExcelChartsTotalsLabelsPercentageIsChecked
        {
            get { return _excelChartsTotalsLabelsPercentageIsChecked; }
            set
            {
                SetProperty(() => ExcelChartsTotalsLabelsPercentageIsChecked, ref _excelChartsTotalsLabelsPercentageIsChecked, value);
                UpdateShapes(false, false, false, true);
            }
        }

        #endregion

        #region Numbers format

        int _excelChartsNumberFormatsDecimalsValues;
        public int ExcelChartsNumberFormatsDecimalsValues
        {
            get { return _excelChartsNumberFormatsDecimalsValues; }
            set
            {
                SetProperty(() => ExcelChartsNumberFormatsDecimalsValues, ref _excelChartsNumberFormatsDecimalsValues, value);
                // Decimal places and the thousands separator feed every label text, so
                // number-format changes refresh all four shape kinds.
                UpdateShapes(true, true, true, true);
            }
        }

        int _excelChartsNumberFormatsDecimalsPercentage;
        public int ExcelChartsNumberFormatsDecimalsPercentage
        {
            get { return _excelChartsNumberFormatsDecimalsPercentage; }
            set
            {
                SetProperty(() => ExcelChartsNumberFormatsDecimalsPercentage, ref _excelChartsNumberFormatsDecimalsPercentage, value);
                UpdateShapes(true, true, true, true);
            }
        }

        bool _excelChartsNumberFormatsThousandsSeparatorIsChecked;
        public bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked
        {
            get { return _excelChartsNumberFormatsThousandsSeparatorIsChecked; }
            set
            {
                SetProperty(() => ExcelChartsNumberFormatsThousandsSeparatorIsChecked, ref _excelChartsNumberFormatsThousandsSeparatorIsChecked, value);
                UpdateShapes(true, true, true, true);
            }
        }

        #endregion

        private CustomRelayCommand _saveExcelChartTitleCommand;
        
        public ICommand SaveExcelChartTitleCommand
        {
            get
            {
                // Writes the title into the total shape's text using the current chart-total and
                // number-format choices. The title replaces the deserialized name only in memory,
                // and the shape's AlternativeText is not rewritten. The backing fields are passed
                // straight to GetTotalShapeText, so they must already hold the pane's choices.
                return _saveExcelChartTitleCommand ?? (_saveExcelChartTitleCommand = new CustomRelayCommand(() =>
                {
                    foreach (Shape shape in _shape.GroupItems)
                    {
                        if (SankeyManager.IsImmutableShape(shape))
                            continue;

                        var shapeAlternativeText = shape.AlternativeText;
                        switch (shape.Name)
                        {
                            case "POWER_USER_SANKEY_CHART_TOTAL_SHAPE":
                                var total = shapeAlternativeText.Deserialize<PuSerie>();
                                total.Name = ExcelChartTitle;
                                shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetTotalShapeText(total,
                                    _excelChartsTotalsChartValuesNumberIsChecked,
                                    _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                                break;
                        }
                    }
                }));
            }
        }

        #endregion

        #region Common methods

        /// <summary>
        /// Regenerates label text for the chosen shape kinds from each shape's deserialized PuSerie
        /// and the current totals and number-format fields. The four flags select series, category,
        /// total and sub shapes, in that order. For example, UpdateShapes(false, true, false,
        /// false) rewrites only category shapes. Backing fields are read directly, so the values
        /// used are whatever the setters have stored so far.
        /// </summary>
        private void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            foreach (Shape shape in _shape.GroupItems)
            {
                if (SankeyManager.IsImmutableShape(shape))
                    continue;

                var shapeAlternativeText = shape.AlternativeText;
                switch (shape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                        // shape over chart area, tracks series

                        if (updateSeries)
                        {
                            var serie = shapeAlternativeText.Deserialize<PuSerie>();
                            // The name comes from the shape through GetMarketName, not from the
                            // deserialized record. It is then formatted with the series value and
                            // percentage choices.
                            serie.Name = TaskPaneChartsBase.GetMarketName(shape);
                            shape.TextFrame2.TextRange[-1, -1].Text =
                                ExcelChart.Instance.GetMarketShapeText(serie,
                                    _excelChartsTotalsSeriesValuesNumberIsChecked,
                                    _excelChartsNumberFormatsDecimalsValues,
                                    _excelChartsTotalsSeriesPercentageIsChecked,
                                    _excelChartsNumberFormatsDecimalsPercentage,
                                    _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        }

                        break;
                    case "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE":
                        // shape over chart area, tracks categories

                        if (updateMarkets)
                        {
                            var category = shapeAlternativeText.Deserialize<PuSerie>();
                            // Categories use the same text builder as series, but with the
                            // category value and percentage flags.
                            category.Name = TaskPaneChartsBase.GetMarketName(shape);
                            shape.TextFrame2.TextRange[-1, -1].Text =
                                ExcelChart.Instance.GetMarketShapeText(category,
                                    _excelChartsTotalsCategoryValuesNumberIsChecked,
                                    _excelChartsNumberFormatsDecimalsValues,
                                    _excelChartsTotalsCategoryPercentageIsChecked,
                                    _excelChartsNumberFormatsDecimalsPercentage,
                                    _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        }

                        break;
                    case "POWER_USER_SANKEY_CHART_TOTAL_SHAPE":
                        // shape over chart area, tracks total

                        if (updateTotals)
                        {
                            var total = shapeAlternativeText.Deserialize<PuSerie>();
                            // The name is read from the shape through GetTotalName. Note the
                            // argument order for GetTotalShapeText: the separator comes before the
                            // decimals, unlike GetMarketShapeText, where the separator is last.
                            total.Name = TaskPaneChartsBase.GetTotalName(shape);
                            shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetTotalShapeText(total,
                                _excelChartsTotalsChartValuesNumberIsChecked,
                                _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                        }

                        break;
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        // shape over chart area, tracks data series
                        
                        if (updateLabels)
                        {
                            var data = shapeAlternativeText.Deserialize<PuSerie>();
                            // Value and percentage come from the record in AlternativeText, not
                            // from the shape's current text, so every refresh starts from the
                            // stored numbers.
                            var weightValue = data.Value;
                            // The text finally left on the shape is the one GetDataShapeText
                            // builds from both numbers, both label flags and the format settings.
                            var weightPercentage = data.Percentage;

                            // hide/ show value if range, else will use the weight transformation
                            if (_excelChartsTotalsLabelsValuesNumberIsChecked)
                                shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetWeightValue(weightValue, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);

                            // use weight transformation
                            shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetDataShapeText(
                                weightValue,
                                _excelChartsTotalsLabelsValuesNumberIsChecked,
                                _excelChartsNumberFormatsThousandsSeparatorIsChecked,
                                _excelChartsNumberFormatsDecimalsValues,
                                weightPercentage,
                                _excelChartsTotalsLabelsPercentageIsChecked,
                                _excelChartsNumberFormatsDecimalsPercentage);
                        }

                        break;
                }
            }
        }

        #endregion
    }
}
