/*
 * Backs the task pane that edits a selected Mekko chart, which lives in Excel as a group shape
 * whose parts are told apart by their shape names and carry serialized series data in their
 * alternative text. Initialize reads the selected group through MekkoManager and loads its
 * settings into the bindable properties. Many of those setters write straight back to the chart
 * parts, so assigning a property is itself a chart edit. Colors, bold, italic and label size go to
 * the selected series through Update, border choices go through SetBorders, and number and total
 * options go through UpdateShapes, which rewrites label text. RefreshDatas rebuilds the chart from
 * a newly picked range, swaps the new group in for the old one and runs Initialize again.
 * Everything acts on the shared _shape field, so Initialize must run before any command or setter
 * that touches it.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Interfaces.Colors;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.Mekko;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using Application = Microsoft.Office.Interop.Excel.Application;
using PuCommon.Model.Logging;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.ViewModels.Charts
{
    /// <summary>
    /// View model for the Mekko chart pane. It implements the color palette and chart settings
    /// interfaces so the shared pane views can bind to it.
    /// </summary>
    public class TaskPaneMekkoViewModel : MainViewModel, IButtonColorPalette, IButtonColorPalette2, IExcelChartSettings
    {
        /// <summary>
        /// The group shape of the chart being edited. Initialize sets it from the current
        /// selection, and RefreshDatas replaces it after a rebuild. Every method that walks
        /// GroupItems depends on it being a group.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Shape _shape;

        /// <summary>
        /// Address of the chart's source range, as reported by MekkoManager. It is shown in the
        /// pane and only changes when Initialize runs.
        /// </summary>
        private string _rangeAddress = string.Empty;
        public string RangeAddress {
            get {
                return _rangeAddress;
            }
            set
            {
                SetProperty(() => RangeAddress, ref _rangeAddress, value);
            }
        }

        public ImageSource SelectSourceImage
        {
            get
            {
                return ResourcesManager.GetImageSource("ChartEditDataSource.png");
            }
        }

        /// <summary>
        /// Each command below is created on first access and cached, so bindings always receive the
        /// same instance.
        /// </summary>
        private CustomRelayCommand _refreshDatasCommand;
        public ICommand RefreshDatasCommand
        {
            get
            {
                return _refreshDatasCommand ?? (_refreshDatasCommand = new CustomRelayCommand(() =>
                {
                    RefreshDatas(_shape);
                }));
            }
        }

        private CustomRelayCommand _goToRangeAddressCommand;
        public ICommand GoToRangeAddressCommand
        {
            get
            {
                return _goToRangeAddressCommand ?? (_goToRangeAddressCommand = new CustomRelayCommand(() =>
                {
                    // The group's alternative text holds the serialized MekkoGroup, and the
                    // RangeName inside it is what links the chart back to its source cells.
                    var mekkoGroup = _shape.AlternativeText.Deserialize<MekkoGroup>();
                    // A group without a RangeName cannot be traced to any cells, so the user gets
                    // a warning and nothing is selected.
                    if (mekkoGroup.RangeName == null)
                    {
                        NotificationManager.AddNotification(new global::PuCommon.Model.Notifications.Notification("This chart was created with an older version of Power-user and cannot be dynamically refreshed. Re-create it with your current version to enable the Refresh."
                            , "Cannot refresh this chart"
                            , NotificationType.Warning
                            , 7));
                        return;
                    }
                    string rangeSheetName;
                    // GetRange resolves the stored name to a Range and also returns the name of
                    // the sheet that holds it.
                    var range = ExcelChart.Instance.GetRange(mekkoGroup.RangeName, out rangeSheetName);
                    // The range's sheet is activated first, because Excel can only select a range
                    // on the active sheet.
                    ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[rangeSheetName].Activate();
                    range.Select();
                }));
            }
        }

        /// <summary>
        /// Rebuilds the chart from a range the user confirms or changes. Old formatting is carried
        /// over, and the new group replaces the old one. Every exit goes through the finally block,
        /// including the early returns and any exception.
        /// </summary>
        private void RefreshDatas(Microsoft.Office.Interop.Excel.Shape shape)
        {
            // The active sheet is recorded here so the finally block can switch back to it, even
            // after the range picker or the chart creation has moved to another sheet.
            string sheetName = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Name;
            try
            {
                // Screen updating stays off while the chart is rebuilt and is turned back on in
                // finally.
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                //1- Deserialize alt text of chart
                var mekkoGroup = shape.AlternativeText.Deserialize<MekkoGroup>();

                // Same check as GoToRangeAddressCommand: without a stored range name there is no
                // source to reload.
                if (mekkoGroup.RangeName == null)
                {
                    NotificationManager.AddNotification(new global::PuCommon.Model.Notifications.Notification("This chart was created with an older version of Power-user and cannot be dynamically refreshed. Re-create it with your current version to enable the Refresh."
                        , "Cannot refresh this chart"
                        , NotificationType.Warning
                        , 7));
                    return;
                }

                //2- Get range and check if exist
                string rangeSheetName;
                var range = ExcelChart.Instance.GetRange(mekkoGroup.RangeName, out rangeSheetName);

                //2 - Select Datas
                var newRange = ExcelChart.Instance.SelectRange("Select data source", "Mekko charts", $"'{rangeSheetName}'!{range.get_Address()}");
                // A null result means the user cancelled the picker, so the old chart is left as
                // it is.
                if (newRange == null)
                {
                    return;
                }

                //3- Get exceptions datas
                var mekkoChartsSettings = MekkoManager.Instance.GetMekkoChartSettings(shape);

                //4Recreate the chart
                var sheetRangeName = (shape.Parent as Worksheet)?.Name;
                var chartCreated = MekkoManager.Instance.CreateMekkoChart(mekkoChartsSettings, rangeSheetName, sheetRangeName, newRange);

                // If creation fails, the old chart and _shape are left untouched.
                if (chartCreated)
                {
                    //5- Delete old chart
                    var newShape = (ConstantsExcel.Instance.Application.Selection.ShapeRange as ShapeRange).Item(1);
                    // The old group is deleted only after the new one has been captured. _shape
                    // then points to the new chart, and Initialize reloads the pane from it.
                    _shape.Delete();
                    _shape = newShape;
                    Initialize();
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and not rethrown, so the command returns normally and the
                // finally block still restores the sheet and screen updating.
                LogHelper.Error(ex);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName].Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// The charts toggle starts checked and the series toggle starts unchecked.
        /// </summary>
        private bool _isChartsChecked = true;
        /// <summary>
        /// Picks between the checked and unchecked icons, based on IsChartsChecked.
        /// </summary>
        public ImageSource ChartsImage
        {
            get
            {
                return IsChartsChecked ? ResourcesManager.GetImageSource("ExcelChartsIsChecked.png") : ResourcesManager.GetImageSource("ExcelChartsIsNotChecked.png");
            }
        }
        /// <summary>
        /// Also raises change notifications for IsSeriesChecked and ChartsImage, so both toggles
        /// and the icon re-read their values. This setter does not change the other flag.
        /// </summary>
        public bool IsChartsChecked
        {
            get
            {
                return _isChartsChecked;
            }
            set
            {
                SetProperty(() => IsChartsChecked, ref _isChartsChecked, value);
                RaisePropertyChangedMvvmLight(() => IsSeriesChecked);
                RaisePropertyChangedMvvmLight(() => ChartsImage);
            }
        }

        public ImageSource SeriesImage
        {
            get
            {
                // Picks between the checked and unchecked icons, based on IsSeriesChecked.
                return IsSeriesChecked ? ResourcesManager.GetImageSource("MekkoSeriesIsChecked.png") : ResourcesManager.GetImageSource("MekkoSeriesNotChecked.png");
            }
        }
        private bool _isSeriesChecked;
        /// <summary>
        /// Mirrors IsChartsChecked: it raises notifications for the other toggle and for its own
        /// image, without changing the other flag.
        /// </summary>
        public bool IsSeriesChecked
        {
            get
            {
                return _isSeriesChecked;
            }
            set
            {
                SetProperty(() => IsSeriesChecked, ref _isSeriesChecked, value);
                RaisePropertyChangedMvvmLight(() => IsChartsChecked);
                RaisePropertyChangedMvvmLight(() => SeriesImage);
            }
        }

        /// <summary>
        /// Loads the pane from the chart that is selected now. It expects the Excel selection to be
        /// a shape range whose first item is the Mekko group. It does nothing in the designer,
        /// where no Excel session exists.
        /// </summary>
        internal void Initialize()
        {
            if (IsInDesignMode)
                return;

            //1- Get current selected shape
            _shape = (ConstantsExcel.Instance.Application.Selection.ShapeRange as ShapeRange).Item(1);

            //2- Set selction of shape
            var settings = MekkoManager.Instance.Initialize(_shape);
            RangeAddress = settings.RangeAddress;
            // From here on, the shape returned by MekkoManager is the one all edits act on.
            _shape = settings.Shape;
            // The title goes into the field directly, which skips the property's change
            // notification.
            _excelChartTitle = settings.ExcelChartTitle;
            // Series is assigned before OnSeriesSelectionChange, so the CurrentSerieVm raised
            // there is read from this chart's series.
            Series = new ObservableCollection<PuSerieViewModel>(settings.Series);
            // The index is stored before the selection call, so CurrentSerieVm already has a valid
            // value if GetSerieInfos returns null and OnSeriesSelectionChange exits early.
            _currentSeriesIndex = settings.CurrentSeriesIndex;
            OnSeriesSelectionChange(settings.CurrentSeriesIndex);
            // These assignments run after OnSeriesSelectionChange, so the chart-level colors from
            // settings replace the series colors it just set.
            NewHexaColor = settings.NewHexaColor;
            NewHexaColor2 = settings.NewHexaColor2;

            //3- Mekko Chart elements
            ExcelChartIsBlackBordersChecked = settings.ExcelChartIsBlackBordersChecked;
            ExcelChartIsWhiteBordersChecked = settings.ExcelChartIsWhiteBordersChecked;
            ExcelChartIsNoneBordersChecked = settings.ExcelChartIsNoneBordersChecked;

            // Each assignment from here to the end of the method runs UpdateShapes from its
            // setter. Loading the pane therefore rewrites the label texts several times, using
            // whichever options have been assigned so far.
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

        public ImageSource BoldImage
        {
            get
            {
                return ResourcesManager.GetImageSource("Bold.png");
            }
        }
        public ImageSource ItalicImage
        {
            get
            {
                return ResourcesManager.GetImageSource("Italic.png");
            }
        }
        /// <summary>
        /// Hex string of the fill color of the selected series. Unlike the font setters, this
        /// setter does not update the chart; the color commands call Update themselves.
        /// </summary>
        public string NewHexaColor
        {
            get
            {
                return _newHexaColor;
            }
            set
            {
                SetProperty(() => NewHexaColor, ref _newHexaColor, value);
            }
        }
        /// <summary>
        /// Hex string of the label text color of the selected series. It follows the same pattern
        /// as NewHexaColor.
        /// </summary>
        public string NewHexaColor2
        {
            get
            {
                return _newHexaColor2;
            }
            set
            {
                SetProperty(() => NewHexaColor2, ref _newHexaColor2, value);
            }
        }

        private ObservableCollection<PuSerieViewModel> _series;
        private string _newHexaColor;
        private string _newHexaColor2;
        private int _currentSeriesIndex;

        /// <summary>
        /// Throws if Series is null or the stored index is outside Series, so Series must be filled
        /// before this is read.
        /// </summary>
        public PuSerieViewModel CurrentSerieVm => Series[_currentSeriesIndex];

        public ObservableCollection<PuSerieViewModel> Series
        {
            get
            {
                return _series;
            }
            set
            {
                SetProperty(() => Series, ref _series, value);
            }
        }

        private ObservableCollection<float> _labelSizes;
        public ObservableCollection<float> LabelSizes
        {
            get
            {
                // Created on first read with a fixed list of point sizes offered in the size
                // picker.
                return _labelSizes ?? (_labelSizes = new ObservableCollection<float> {8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 });
            }
            set
            {
                SetProperty(() => LabelSizes, ref _labelSizes, value);
            }
        }

        private float _labelSize;
        /// <summary>
        /// Changing the size reapplies all current font and color values to the selected series'
        /// shapes through Update.
        /// </summary>
        public float LabelSize
        {
            get
            {
                return _labelSize;
            }
            set
            {
                SetProperty(() => LabelSize, ref _labelSize, value);
                Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
            }
        }
        private bool _isBold;
        /// <summary>
        /// Same pattern as LabelSize: every assignment pushes the full font and color state to the
        /// chart.
        /// </summary>
        public bool IsBold
        {
            get
            {
                return _isBold;
            }
            set
            {
                SetProperty(() => IsBold, ref _isBold, value);
                Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
            }
        }
        private bool _isItalic;
        public bool IsItalic
        {
            get
            {
                return _isItalic;
            }
            set
            {
                SetProperty(() => IsItalic, ref _isItalic, value);
                Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
            }
        }

        /// <summary>
        /// Switches the pane to the series at selectedIndex. It reloads that series' colors and
        /// font from the chart, so the pane shows what is actually drawn.
        /// </summary>
        internal void OnSeriesSelectionChange(int selectedIndex)
        {
            var mekkoChartSettings = MekkoManager.Instance.Initialize(_shape);
            // Settings are read again from the shape each time, so edits made since Initialize are
            // included. A null result, for example for an index that matches no series, leaves
            // everything unchanged.
            var serieSettings = MekkoManager.Instance.GetSerieInfos(mekkoChartSettings, selectedIndex);

            if (serieSettings == null)
                return;
            _currentSeriesIndex = selectedIndex;
            NewHexaColor = serieSettings.FillColor.HexaColor;
            NewHexaColor2 = serieSettings.LabelColor.HexaColor;

            RaisePropertyChangedMvvmLight(() => Series);
            RaisePropertyChangedMvvmLight(() => CurrentSerieVm);
            // The backing fields are written directly, not through the setters, because the
            // setters would call Update and write back to the chart. The notifications below
            // refresh the view without that side effect.
            _isBold = serieSettings.IsBold;
            _isItalic = serieSettings.IsItalic;
            _labelSize = serieSettings.LabelSize;
            RaisePropertyChangedMvvmLight(() => IsBold);
            RaisePropertyChangedMvvmLight(() => IsItalic);
            RaisePropertyChangedMvvmLight(() => LabelSize);
        }

        /// <summary>
        /// Two commands, one for the fill color and one for the label color. Both read the color
        /// currently chosen in the shared palette.
        /// </summary>
        private CustomRelayCommand _newColorCommand;
        private CustomRelayCommand _newColorCommand2;
        public ICommand NewColorCommand
        {
            get
            {
                return _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(() =>
                {
                    var newColor = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);
                    // A null color from the palette leaves the chart and the pane unchanged.
                    if (newColor == null)
                        return;
                    NewHexaColor = ColorHelper.GetHexadecimal(newColor.Color);
                    // The chart is updated before the series view model, so the swatch in the
                    // series list changes only after the chart shapes have been recolored.
                    Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
                    CurrentSerieVm.FillColor = new PuColorViewModel(new PuColor(NewHexaColor));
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
                    if (newColor == null)
                        return;
                    // Same flow as NewColorCommand, but for the label text color.
                    NewHexaColor2 = ColorHelper.GetHexadecimal(newColor.Color);
                    Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
                    CurrentSerieVm.LabelColor = new PuColorViewModel(new PuColor(NewHexaColor2));
                }));
            }
        }

        /// <summary>
        /// Applies fill color, label color, bold, italic and size to the parts of the currently
        /// selected series only. Other series are matched by Id and skipped. The full set of values
        /// is always passed, so changing one option reapplies the rest.
        /// </summary>
        private void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            var newFillColor = new PuColor(fillHexaColor);
            var newLabelColor = new PuColor(labelHexaColor);

            // Each part's role comes from its shape name, and its series from the JSON-like data
            // deserialized out of its alternative text.
            foreach (Microsoft.Office.Interop.Excel.Shape shape in _shape.GroupItems)
            {
                 var alternativeText = shape.AlternativeText;
                 switch (shape.Name)
                 {
                     case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                         var serieVmDataLabelShape = new PuSerieViewModel
                         {
                             Serie = alternativeText.Deserialize <PuSeries>().Serie1
                         };
                         
                         UpdateDatas(serieVmDataLabelShape, shape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                         break;
                     case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                         var serieVmDataShape = new PuSerieViewModel
                         {
                             Serie = alternativeText.Deserialize<PuSeries>().Serie1
                         };
                         
                         UpdateDatas(serieVmDataShape, shape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                         break;
                     // The series color swatch stores a single PuSerie and only takes the fill
                     // color, not any font setting.
                     case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                         var serieVm = new PuSerieViewModel
                         {
                             Serie = alternativeText.Deserialize<PuSerie>()
                         };

                         if (serieVm.Serie.Id == CurrentSerieVm.Serie.Id)
                         {
                             shape.Fill.ForeColor.RGB = newFillColor.Rgb;
                         }
                         break;
                     // Series, market and any other part names have no color or font to apply
                     // here.
                     case "POWER_USER_MEKKO_CHART_SERIE_SHAPE":
                         break;
                     case "POWER_USER_MEKKO_CHART_MARKET_SHAPE":
                         break;
                 }
             }

            // Raised after the chart has been written, so bound controls re-read the font values.
            RaisePropertyChangedMvvmLight(() => IsBold);
            RaisePropertyChangedMvvmLight(() => IsItalic);
            RaisePropertyChangedMvvmLight(() => LabelSize);
        }

        /// <summary>
        /// Formats one data or label shape, but only if it belongs to the series currently selected
        /// in the pane.
        /// </summary>
        private void UpdateDatas(PuSerieViewModel serieVmDataLabelShape, Microsoft.Office.Interop.Excel.Shape shape, PuColor newFillColor, PuColor newLabelColor, bool isBold, bool isItalic, float labelSize)
        {
            if (serieVmDataLabelShape.Serie.Id == CurrentSerieVm.Serie.Id)
            {
                shape.Fill.ForeColor.RGB = newFillColor.Rgb;
                // The label color goes to the text through the indexer form with -1, -1 that this
                // class uses for every text write. The fill color goes to the shape itself.
                shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = newLabelColor.Rgb;
                shape.TextFrame2.TextRange.Font.Italic = isItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                shape.TextFrame2.TextRange.Font.Bold = isBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                // A size below 1, such as the default 0 of an unset field, leaves the font size as
                // it is. A size of 12, for example, is applied as 12 points.
                if (labelSize >= 1)
                {
                    shape.TextFrame2.TextRange.Font.Size = labelSize;
                }
            }
        }

        public ImageSource SaveImage => ResourcesManager.GetImageSource("Save.png");
        /// <summary>
        /// Text used for the chart's total shape. It is written to the chart only by
        /// SaveExcelChartTitleCommand.
        /// </summary>
        private string _excelChartTitle;
        public string ExcelChartTitle
        {
            get
            {
                return _excelChartTitle;
            }
            set
            {
                SetProperty(() => ExcelChartTitle, ref _excelChartTitle, value);
            }
        }
        private bool _excelChartIsBlackBordersChecked;
        /// <summary>
        /// The three border options work the same way: setting one to true repaints the data
        /// shapes, and setting one to false changes nothing on the chart. This setter does not
        /// clear the other two flags.
        /// </summary>
        public bool ExcelChartIsBlackBordersChecked
        {
            get
            {
                return _excelChartIsBlackBordersChecked;
            }
            set
            {
                SetProperty(()=> ExcelChartIsBlackBordersChecked, ref _excelChartIsBlackBordersChecked, value);
                if (value)
                {
                    SetBorders(true, false, false);
                }
            }
        }

        /// <summary>
        /// Only the data blocks get a border style. When exactly one flag is true, as at every call
        /// here, black or white turns the outline on with that color and none hides it.
        /// </summary>
        private void SetBorders(bool isBlack, bool isWhite, bool isNone)
        {
            foreach (Microsoft.Office.Interop.Excel.Shape shape in _shape.GroupItems)
            {
                switch (shape.Name)
                {
                    case "POWER_USER_MEKKO_CHART_DATA_SHAPE" :
                        if (isBlack)
                        {
                            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                            shape.Line.ForeColor.RGB = new PuColor("#000000").Rgb;
                        }
                        if (isWhite)
                        {
                            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                            shape.Line.ForeColor.RGB = new PuColor("#FFFFFF").Rgb;
                        }
                        if (isNone)
                        {
                            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                        }
                        break;
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        break;
                    case "POWER_USER_MEKKO_CHART_SERIE_SHAPE":
                        break;
                    case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                        break;
                    case "POWER_USER_MEKKO_CHART_MARKET_SHAPE":
                        break;
                    case "POWER_USER_MEKKO_CHART_TOTAL_SHAPE":
                        break;
                }
            }
        }

        private bool _excelChartIsWhiteBordersChecked;
        public bool ExcelChartIsWhiteBordersChecked
        {
            get
            {
                return _excelChartIsWhiteBordersChecked;
            }
            set
            {
                SetProperty(() => ExcelChartIsWhiteBordersChecked, ref _excelChartIsWhiteBordersChecked, value);
                if (value)
                {
                    SetBorders(false, true, false);
                }
            }
        }
        private bool _excelChartIsNoneBordersChecked;
        public bool ExcelChartIsNoneBordersChecked
        {
            get
            {
                return _excelChartIsNoneBordersChecked;
            }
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
        /// The totals options below each rewrite one kind of text through UpdateShapes. The series
        /// options target series shapes, the category options target market shapes, the chart
        /// option targets the total shape, and the labels options target data labels.
        /// </summary>
        private bool _excelChartsTotalsSeriesValuesNumberIsChecked;
        public bool ExcelChartsTotalsSeriesValuesNumberIsChecked
        {
            get
            {
                return _excelChartsTotalsSeriesValuesNumberIsChecked;
            }
            set
            {
                SetProperty(() => ExcelChartsTotalsSeriesValuesNumberIsChecked, ref _excelChartsTotalsSeriesValuesNumberIsChecked, value);
                // The label text is built from both series flags, so changing either one rebuilds
                // the series shapes with the current values of both.
                UpdateShapes(true, false, false, false);
            }
        }
        private bool _excelChartsTotalsSeriesPercentageIsChecked;
        public bool ExcelChartsTotalsSeriesPercentageIsChecked
        {
            get
            {
                return _excelChartsTotalsSeriesPercentageIsChecked;
            }
            set
            {
                SetProperty(() => ExcelChartsTotalsSeriesPercentageIsChecked, ref _excelChartsTotalsSeriesPercentageIsChecked, value);
                UpdateShapes(true, false, false, false);
            }
        }
        private bool _excelChartsTotalsChartValuesNumberIsChecked;
        public bool ExcelChartsTotalsChartValuesNumberIsChecked
        {
            get
            {
                return _excelChartsTotalsChartValuesNumberIsChecked;
            }
            set
            {
                SetProperty(() => ExcelChartsTotalsChartValuesNumberIsChecked, ref _excelChartsTotalsChartValuesNumberIsChecked, value);
                // The total shape's text depends only on the value-number flag, not on any
                // percentage option.
                UpdateShapes(false, false, true, false);
            }
        }
        private bool _excelChartsTotalsCategoryValuesNumberIsChecked;
        public bool ExcelChartsTotalsCategoryValuesNumberIsChecked
        {
            get
            {
                return _excelChartsTotalsCategoryValuesNumberIsChecked;
            }
            set
            {
                SetProperty(() => ExcelChartsTotalsCategoryValuesNumberIsChecked, ref _excelChartsTotalsCategoryValuesNumberIsChecked, value);
                // Category options map to the market shapes in UpdateShapes.
                UpdateShapes(false, true, false, false);
            }
        }
        private bool _excelChartsTotalsCategoryPercentageIsChecked;
        public bool ExcelChartsTotalsCategoryPercentageIsChecked
        {
            get
            {
                return _excelChartsTotalsCategoryPercentageIsChecked;
            }
            set
            {
                SetProperty(() => ExcelChartsTotalsCategoryPercentageIsChecked, ref _excelChartsTotalsCategoryPercentageIsChecked, value);
                UpdateShapes(false, true, false, false);
            }
        }
        private bool _excelChartsTotalsLabelsValuesNumberIsChecked;
        public bool ExcelChartsTotalsLabelsValuesNumberIsChecked
        {
            get
            {
                return _excelChartsTotalsLabelsValuesNumberIsChecked;
            }
            set
            {
                SetProperty(() => ExcelChartsTotalsLabelsValuesNumberIsChecked, ref _excelChartsTotalsLabelsValuesNumberIsChecked, value);
                // Data label text combines the value and percentage label options with the shared
                // number formats.
                UpdateShapes(false, false, false, true);
            }
        }
        private bool _excelChartsTotalsLabelsPercentageIsChecked;
        public bool ExcelChartsTotalsLabelsPercentageIsChecked
        {
            get
            {
                return _excelChartsTotalsLabelsPercentageIsChecked;
            }
            set
            {
                SetProperty(() => ExcelChartsTotalsLabelsPercentageIsChecked, ref _excelChartsTotalsLabelsPercentageIsChecked, value);
                UpdateShapes(false, false, false, true);
            }
        }
        /// <summary>
        /// Decimal places for values. They are used by every kind of text, so a change rebuilds all
        /// four shape kinds.
        /// </summary>
        private int _excelChartsNumberFormatsDecimalsValues;
        public int ExcelChartsNumberFormatsDecimalsValues
        {
            get
            {
                return _excelChartsNumberFormatsDecimalsValues;
            }
            set
            {
                SetProperty(() => ExcelChartsNumberFormatsDecimalsValues, ref _excelChartsNumberFormatsDecimalsValues, value);
                UpdateShapes(true, true, true, true);
            }
        }
        /// <summary>
        /// Decimal places for percentages. Like the value decimals, a change refreshes every text
        /// shape.
        /// </summary>
        private int _excelChartsNumberFormatsDecimalsPercentage;
        public int ExcelChartsNumberFormatsDecimalsPercentage
        {
            get
            {
                return _excelChartsNumberFormatsDecimalsPercentage;
            }
            set
            {
                SetProperty(() => ExcelChartsNumberFormatsDecimalsPercentage, ref _excelChartsNumberFormatsDecimalsPercentage, value);
                UpdateShapes(true, true, true, true);
            }
        }

        private bool _excelChartsNumberFormatsThousandsSeparatorIsChecked;
        /// <summary>
        /// The thousands separator appears in all value texts, so all four shape kinds are rebuilt.
        /// </summary>
        public bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked
        {
            get
            {
                return _excelChartsNumberFormatsThousandsSeparatorIsChecked;
            }
            set
            {
                SetProperty(() => ExcelChartsNumberFormatsThousandsSeparatorIsChecked, ref _excelChartsNumberFormatsThousandsSeparatorIsChecked, value);
                UpdateShapes(true, true, true, true);
            }
        }

        /// <summary>
        /// Writes ExcelChartTitle into the total shape's text, using the current totals and number
        /// format options.
        /// </summary>
        public ICommand SaveExcelChartTitleCommand
        {
            get
            {
                return _saveExcelChartTitleCommand ?? (_saveExcelChartTitleCommand = new CustomRelayCommand(() =>
                {
                    foreach (Microsoft.Office.Interop.Excel.Shape shape in _shape.GroupItems)
                    {
                        var alternativeText = shape.AlternativeText;
                        switch (shape.Name)
                        {
                            case "POWER_USER_MEKKO_CHART_TOTAL_SHAPE":
                                // The renamed series is used only to build the text and is not
                                // serialized back into the alternative text. The title therefore
                                // exists only in the displayed text.
                                var serie = alternativeText.Deserialize<PuSerie>();
                                serie.Name = ExcelChartTitle;
                                shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetTotalShapeText(serie, _excelChartsTotalsChartValuesNumberIsChecked, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                                break;
                            case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                                break;
                            case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                                break;
                            case "POWER_USER_MEKKO_CHART_SERIE_SHAPE":
                                break;
                            case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                                break;
                            case "POWER_USER_MEKKO_CHART_MARKET_SHAPE":
                                break;
                        }
                    }
                }));
            }
        }
        private CustomRelayCommand _saveExcelChartTitleCommand;

        /// <summary>
        /// Rebuilds label texts for the shape kinds whose flags are true, using the current totals
        /// and number format fields. Names come from the shapes themselves, so renamed text
        /// survives the rebuild.
        /// </summary>
        private void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            foreach (Microsoft.Office.Interop.Excel.Shape shape in _shape.GroupItems)
            {
                var alternativeText = shape.AlternativeText;
                switch (shape.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_SHAPE" :
                        if (!updateSeries)
                            break;
                        var serie = alternativeText.Deserialize<PuSerie>();
                        // The name is taken from the shape's current text through
                        // TaskPaneChartsBase, not from the stored data, so a name the user typed
                        // is kept.
                        serie.Name = TaskPaneChartsBase.GetSerieName(shape);
                        shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetSerieShapeText(serie, _excelChartsTotalsSeriesValuesNumberIsChecked, _excelChartsNumberFormatsDecimalsValues, _excelChartsTotalsSeriesPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage, _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;
                    case "POWER_USER_MEKKO_CHART_MARKET_SHAPE" :
                        if (!updateMarkets)
                            break;
                        var market = alternativeText.Deserialize<PuSerie>();
                        market.Name = TaskPaneChartsBase.GetMarketName(shape);
                        shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetMarketShapeText(market, _excelChartsTotalsCategoryValuesNumberIsChecked, _excelChartsNumberFormatsDecimalsValues, _excelChartsTotalsCategoryPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage, _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;
                    case "POWER_USER_MEKKO_CHART_TOTAL_SHAPE" :
                        if (!updateTotals)
                            break;
                        var total = alternativeText.Deserialize<PuSerie>();
                        // The total's name is read back from the shape, which keeps a title saved
                        // earlier by SaveExcelChartTitleCommand.
                        total.Name = TaskPaneChartsBase.GetTotalName(shape);
                        shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetTotalShapeText(total, _excelChartsTotalsChartValuesNumberIsChecked, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                        break;
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE" :
                        if (!updateLabels)
                            break;
                        var dataSerie = alternativeText.Deserialize<PuSeries>().DataSerie;
                        // Label shapes without a data series are skipped. Inside the loop,
                        // continue moves on to the next shape, which has the same effect as break
                        // here.
                        if (dataSerie == null)
                            continue;
                        var value = dataSerie.Value;
                        var percentage = dataSerie.Percentage;
                        if (_excelChartsTotalsLabelsValuesNumberIsChecked)
                        {
                            shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetWeightValue(value, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                        }
                        // This assignment sets the final label text, combining value and
                        // percentage according to both label flags and the number formats.
                        shape.TextFrame2.TextRange[-1, -1].Text = ExcelChart.Instance.GetDataShapeText(value, _excelChartsTotalsLabelsValuesNumberIsChecked, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues, percentage, _excelChartsTotalsLabelsPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage);
                        break;
                }
            }
        }
    }
}
