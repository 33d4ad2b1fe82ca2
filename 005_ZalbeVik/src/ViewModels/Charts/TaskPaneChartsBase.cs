/*
 * Abstract view model for an Excel task pane that edits one grouped chart shape, held in _shape.
 * Property setters for the title, borders, label font and totals or number-format options first
 * store the value with SetProperty. They then push the change onto the group's member shapes,
 * either directly through SaveExcelChartTitle and SetBorders or through the abstract Update and
 * UpdateShapes hooks that derived classes implement. Chart data is read from each shape's
 * AlternativeText by deserializing it into ChartShapeGroup or PuExcelChartSeries. _shape must be
 * assigned before any setter or command that touches shapes runs.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.ViewModels.Interfaces.Colors;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Resources;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;
using Application = Microsoft.Office.Interop.Excel.Application;
using PuOfficeComWrapper.Office;
using ZaltaVan.ViewModels.Library.Charts;
using ZaltaVan.Model.ExcelCharts;
using PuCommon.Model.Serialization;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Colors;

using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;
using PuCategory = ZaltaVan.Model.Serialization.Charts.PuCategory;

namespace ZalbeVik.ViewModels.Charts
{
    /// <summary>
    /// ViewModel for the Excel Task Pane.
    /// Binded with TaskPane xaml file.
    /// </summary>
    public abstract class TaskPaneChartsBase : MainViewModel, IButtonColorPalette, IButtonColorPalette2, IChartSettings
    {
        #region ----------------- Fields -----------------

        // Chart group shape
        protected IOfficeShape _shape;

        /// <summary>
        /// The Charts tab flag starts true and the Series tab flag starts false, so the Charts tab
        /// is the first one selected.
        /// </summary>
        private bool _isChartsChecked = true;
        private bool _isSeriesChecked;
        /// <summary>
        /// Starts as an empty string rather than null, so a binding reads "" until an address is
        /// assigned.
        /// </summary>
        private string _rangeAddress = string.Empty;

        /// <summary>
        /// This field is protected, so a derived class can assign the title directly. Doing so
        /// skips both SaveExcelChartTitle and change notification, which the ExcelChartTitle setter
        /// would trigger.
        /// </summary>
        protected string _excelChartTitle;
        /// <summary>
        /// The three border flags are independent fields. Setting one of them to true applies its
        /// style, but nothing in this class clears the other two.
        /// </summary>
        private bool _excelChartIsBlackBordersChecked;
        private bool _excelChartIsWhiteBordersChecked;
        private bool _excelChartIsNoneBordersChecked;
        /// <summary>
        /// Hex fill color of the current series; NewHexaColor2 below holds its label color. Both
        /// are passed to Update on every label or color change.
        /// </summary>
        private string _newHexaColor;
        private string _newHexaColor2;
        private ObservableCollection<PuExcelSeriesViewModel> _series;
        /// <summary>
        /// Left null until LabelSizes is first read, which then fills it with the default list.
        /// </summary>
        private ObservableCollection<float> _labelSizes;

        /// <summary>
        /// These label fields are protected so OnSeriesSelectionChange can load them without going
        /// through the setters, which would call Update.
        /// </summary>
        protected float _labelSize;
        protected bool _isBold;
        protected bool _isItalic;

        /// <summary>
        /// Chart totals/categories values to be shown (true) or not (false)
        /// </summary>
        protected bool _excelChartsTotalsSeriesValuesNumberIsChecked;
        /// <summary>
        /// Chart totals/categories percentage to be shown (true) or not (false)
        /// </summary>
        protected bool _excelChartsTotalsSeriesPercentageIsChecked;
        /// <summary>
        /// Chart totals/categories values to be shown (true) or not (false)
        /// </summary>
        protected bool _excelChartsTotalsChartValuesNumberIsChecked;
        /// <summary>
        /// Chart totals/categories values to be shown (true) or not (false)
        /// </summary>
        protected bool _excelChartsTotalsCategoryValuesNumberIsChecked;
        /// <summary>
        /// Chart totals/categories percentage to be shown (true) or not (false)
        /// </summary>
        protected bool _excelChartsTotalsCategoryPercentageIsChecked;
        /// <summary>
        /// Chart totals/categories values to be shown (true) or not (false)
        /// </summary>
        protected bool _excelChartsTotalsLabelsValuesNumberIsChecked;
        /// <summary>
        /// Chart totals/categories percentage to be shown (true) or not (false)
        /// </summary>
        protected bool _excelChartsTotalsLabelsPercentageIsChecked;
        /// <summary>
        /// Decimals number to be shown for chart values totals values
        /// </summary>
        protected int _excelChartsNumberFormatsDecimalsValues;
        /// <summary>
        /// Decimals number to be shown for chart values totals percentage
        /// </summary>
        protected int _excelChartsNumberFormatsDecimalsPercentage;
        /// <summary>
        /// 1000 separator(true) or not(false)
        /// </summary>
        protected bool _excelChartsNumberFormatsThousandsSeparatorIsChecked;

        /// <summary>
        /// Index into Series that selects the item returned by CurrentExcelSeriesVm.
        /// </summary>
        private int _currentSeriesIndex;
        /// <summary>
        /// The command fields are created on first access of their ICommand property and reused
        /// after that.
        /// </summary>
        private CustomRelayCommand _refreshDataCommand;
        private CustomRelayCommand _goToRangeAddressCommand;
        private CustomRelayCommand _newColorCommand;
        private CustomRelayCommand _newColorCommand2;

        #endregion

        #region ----------------- Abstract methods/properties -----------------

        /// <summary>
        /// Name of the group member that shows the chart total. SaveExcelChartTitle and
        /// TryUpdateShapes find this shape by exact string equality on officeShape.Name.
        /// </summary>
        protected abstract string TotalChartShapeName { get; }

        /// <summary>
        /// Filter used by SetBorders: only members for which this returns true get their line
        /// changed.
        /// </summary>
        protected abstract bool IsBorderShape(string shapeName);

        /// <summary>
        /// Public entry point for a series selection. The protected overload at the end of the
        /// class takes a PuSeriesSettings and loads its values into the pane.
        /// </summary>
        public abstract void OnSeriesSelectionChange(int selectedIndex);

        /// <summary>
        /// Runs when RefreshDataCommand executes.
        /// </summary>
        protected abstract void RefreshData();

        /// <summary>
        /// Receives all five current label values at once: fill hex, label hex, bold, italic and
        /// size. It is called after any one of them changes, so an implementation always sees the
        /// full current set.
        /// </summary>
        protected abstract void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize);

        /// <summary>
        /// The four flags select which shape groups to redraw. The totals setters pass series,
        /// markets, totals or labels, and the number-format setters pass all four.
        /// </summary>
        protected abstract void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels);

        #endregion

        #region ----------------- Virtual methods/properties -----------------

        /// <summary>
        /// Indicates if the chart contains values for the Totals: Chart (true) or not (false)
        /// </summary>
        public virtual bool IsChartWithTotalsChartValues
        {
            // Returns true by default; derived chart types may override it.
            get { return true; }
        }

        /// <summary>
        /// Indicates if the chart contains values for the Totals: Series (true) or not (false)
        /// </summary>
        public virtual bool IsChartWithTotalsSeriesValues
        {
            // Returns true by default; derived chart types may override it.
            get { return true; }
        }

        /// <summary>
        /// Indicates if the chart contains a percentage or not
        /// </summary>
        public virtual bool IsChartWithPercentageValue
        {
            // Returns true by default; derived chart types may override it.
            get { return true; }
        }

        #endregion

        #region ----------------- Properties -----------------

        #region View Properties

        /// <summary>
        /// Each image is loaded once, when the instance is constructed.
        /// </summary>
        public ImageSource SelectSourceImage { get; } = ResourcesManager.GetImageSource("chart_edit_data_source_32x32.png");
        public ImageSource BoldImage { get; } = ResourcesManager.GetImageSource("bold_32x32.png");
        public ImageSource ItalicImage { get; } = ResourcesManager.GetImageSource("italic_32x32.png");

        public ImageSource ChartsImage { get; } = ResourcesManager.GetImageSource("excel_charts_is_checked_110x110.png");
        public ImageSource SeriesImage { get; } = ResourcesManager.GetImageSource("chart_series_is_checked_110x111.png");

        /// <summary>
        /// True if the Charts tab is selected
        /// </summary>
        public bool IsChartsChecked
        {
            get { return _isChartsChecked; }
            // Only stores the value and notifies; no shape is touched when the tab changes.
            set { SetProperty(ref _isChartsChecked, value); }
        }

        /// <summary>
        /// True if the Series tab is selected
        /// </summary>
        public bool IsSeriesChecked
        {
            get { return _isSeriesChecked; }
            set { SetProperty(ref _isSeriesChecked, value); }
        }

        /// <summary>
        /// Chart title
        /// </summary>
        public string ExcelChartTitle
        {
            get { return _excelChartTitle; }
            set
            {
                // SetProperty runs first, so SaveExcelChartTitle reads the new title through
                // ExcelChartTitle. The save runs even when the value did not change, because the
                // SetProperty result is not checked. This setter has no try/catch, so an exception
                // from the save reaches the caller.
                SetProperty(ref _excelChartTitle, value);
                SaveExcelChartTitle();
            }
        }

        /// <summary>
        /// Only stored and notified here; GoToRangeAddressCommand reads the range name from the
        /// shape, not from this property.
        /// </summary>
        public string RangeAddress
        {
            get { return _rangeAddress; }
            set { SetProperty(ref _rangeAddress, value); }
        }

        /// <summary>
        /// Indicates if the default style (borders black) is checked.
        /// </summary>
        public bool ExcelChartIsBlackBordersChecked
        {
            get { return _excelChartIsBlackBordersChecked; }
            set
            {
                try
                {
                    // The stored value is updated before the shapes are styled, so the flag stays
                    // set even if SetBorders throws. The exception is passed to the Error
                    // extension and not rethrown.
                    SetProperty(ref _excelChartIsBlackBordersChecked, value);

                    // Only a true value applies a style; setting the flag to false leaves the
                    // border lines as they are.
                    if (value)
                        SetBorders(true, false, false);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Indicates if the flat style (borders white) is checked.
        /// </summary>
        public bool ExcelChartIsWhiteBordersChecked
        {
            get { return _excelChartIsWhiteBordersChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartIsWhiteBordersChecked, value);

                    // A true value shows white lines on every border shape; false changes nothing.
                    if (value)
                        SetBorders(false, true, false);

                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Indicates if the flat style (borders none) is checked.
        /// </summary>
        public bool ExcelChartIsNoneBordersChecked
        {
            get { return _excelChartIsNoneBordersChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartIsNoneBordersChecked, value);

                    // A true value hides the line on every border shape; false changes nothing.
                    if (value)
                        SetBorders(false, false, true);

                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// New color for the series.
        /// </summary>
        public string NewHexaColor
        {
            // Setting this property only stores and notifies. The color commands call Update
            // themselves right after assigning it.
            get { return _newHexaColor; }
            set { SetProperty(ref _newHexaColor, value); }
        }

        public string NewHexaColor2
        {
            get { return _newHexaColor2; }
            set { SetProperty(ref _newHexaColor2, value); }
        }

        public ObservableCollection<PuExcelSeriesViewModel> Series
        {
            get
            {
                return _series;
            }
            set
            {
                SetProperty(ref _series, value);
            }
        }

        public ObservableCollection<float> LabelSizes
        {
            get
            {
                // On the first read, a default list of 16 point sizes from 8 to 72 is created.
                // That assignment goes straight to the field, so it raises no change notification.
                return _labelSizes = _labelSizes ?? new ObservableCollection<float> { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };
            }
            set
            {
                SetProperty(ref _labelSizes, value);
            }
        }

        /// <summary>
        /// Label size.
        /// </summary>
        public float LabelSize
        {
            get { return _labelSize; }
            set
            {
                try
                {
                    // LabelSize is read again after SetProperty, so Update gets the new size. For
                    // example, choosing 14 calls Update(fill, label, IsBold, IsItalic, 14).
                    SetProperty(ref _labelSize, value);
                    Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Label font is bold.
        /// </summary>
        public bool IsBold
        {
            get { return _isBold; }
            set
            {
                try
                {
                    // The new bold value reaches Update together with the unchanged colors, italic
                    // flag and size.
                    SetProperty(ref _isBold, value);
                    Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Label font is italic.
        /// </summary>
        public bool IsItalic
        {
            get { return _isItalic; }
            set
            {
                try
                {
                    // The new italic value reaches Update together with the unchanged colors, bold
                    // flag and size.
                    SetProperty(ref _isItalic, value);
                    Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Chart totals/categories values to be shown (true) or not (false)
        /// </summary>
        public bool ExcelChartsTotalsSeriesValuesNumberIsChecked
        {
            get { return _excelChartsTotalsSeriesValuesNumberIsChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsSeriesValuesNumberIsChecked, value);
                    // The series values option redraws only the series shapes, which is the first
                    // UpdateShapes flag.
                    UpdateShapes(true, false, false, false);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Chart totals/categories percentage to be shown (true) or not (false)
        /// </summary>
        public bool ExcelChartsTotalsSeriesPercentageIsChecked
        {
            get { return _excelChartsTotalsSeriesPercentageIsChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsSeriesPercentageIsChecked, value);
                    // The series percentage option also redraws only the series shapes.
                    UpdateShapes(true, false, false, false);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Chart totals/categories values to be shown (true) or not (false)
        /// </summary>
        public bool ExcelChartsTotalsChartValuesNumberIsChecked
        {
            get { return _excelChartsTotalsChartValuesNumberIsChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsChartValuesNumberIsChecked, value);
                    // The chart totals option redraws only the totals group, which is the third
                    // flag.
                    UpdateShapes(false, false, true, false);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Chart totals/categories values to be shown (true) or not (false)
        /// </summary>
        public bool ExcelChartsTotalsCategoryValuesNumberIsChecked
        {
            get { return _excelChartsTotalsCategoryValuesNumberIsChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsCategoryValuesNumberIsChecked, value);
                    // The category options use the second flag, which the abstract signature names
                    // updateMarkets.
                    UpdateShapes(false, true, false, false);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Chart totals/categories percentage to be shown (true) or not (false)
        /// </summary>
        public bool ExcelChartsTotalsCategoryPercentageIsChecked
        {
            get { return _excelChartsTotalsCategoryPercentageIsChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsCategoryPercentageIsChecked, value);
                    // The category percentage option uses the same second flag as the category
                    // values option.
                    UpdateShapes(false, true, false, false);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Chart totals/categories values to be shown (true) or not (false)
        /// </summary>
        public bool ExcelChartsTotalsLabelsValuesNumberIsChecked
        {
            get { return _excelChartsTotalsLabelsValuesNumberIsChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsLabelsValuesNumberIsChecked, value);
                    // The label options redraw only the labels group, which is the fourth flag.
                    UpdateShapes(false, false, false, true);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Chart totals/categories percentage to be shown (true) or not (false)
        /// </summary>
        public bool ExcelChartsTotalsLabelsPercentageIsChecked
        {
            get { return _excelChartsTotalsLabelsPercentageIsChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsLabelsPercentageIsChecked, value);
                    UpdateShapes(false, false, false, true);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Decimals number to be shown for chart values totals values
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsValues
        {
            get { return _excelChartsNumberFormatsDecimalsValues; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsNumberFormatsDecimalsValues, value);
                    // The decimal count can affect every displayed number, so all four groups are
                    // redrawn.
                    UpdateShapes(true, true, true, true);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// Decimals number to be shown for chart values totals percentage
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsPercentage
        {
            get { return _excelChartsNumberFormatsDecimalsPercentage; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsNumberFormatsDecimalsPercentage, value);
                    // The percentage decimals can also affect any group, so all four are redrawn.
                    UpdateShapes(true, true, true, true);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        /// <summary>
        /// 1000 separator(true) or not(false)
        /// </summary>
        public bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked
        {
            get { return _excelChartsNumberFormatsThousandsSeparatorIsChecked; }
            set
            {
                try
                {
                    SetProperty(ref _excelChartsNumberFormatsThousandsSeparatorIsChecked, value);
                    // The thousands separator can appear in any group, so all four groups are
                    // redrawn.
                    UpdateShapes(true, true, true, true);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }
        }

        public int CurrentSeriesIndex
        {
            get { return _currentSeriesIndex; }
            // No range check is made here. An index outside Series makes CurrentExcelSeriesVm
            // throw when it is read.
            set { SetProperty(ref _currentSeriesIndex, value); }
        }

        /// <summary>
        /// Computed on each read, so it has no notification of its own; OnSeriesSelectionChange
        /// raises it explicitly. It throws if Series is null or the index is out of range.
        /// </summary>
        public PuExcelSeriesViewModel CurrentExcelSeriesVm => Series[CurrentSeriesIndex];

        #endregion

        #region Commands

        public ICommand RefreshDataCommand => _refreshDataCommand ?? (_refreshDataCommand = new CustomRelayCommand(RefreshData));

        public ICommand GoToRangeAddressCommand => _goToRangeAddressCommand ?? (_goToRangeAddressCommand = new CustomRelayCommand(() =>
        {
            // The range name is read from the group's serialized ChartShapeGroup. GetRange then
            // resolves that name to a range and returns the worksheet address through its out
            // parameter. The worksheet is activated before Select, because Excel can only select a
            // range on the active sheet. This command has no try/catch.
            var taskPaneShapeGroup = _shape.AlternativeText.Deserialize<ChartShapeGroup>();
            var rangeName = taskPaneShapeGroup.RangeName;

            string worksheetAddress;
            var puRange = ExcelChartHelper.GetRange(rangeName, out worksheetAddress);
            ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(worksheetAddress).Activate();
            puRange.Select();
        }));

        public ICommand NewColorCommand => _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(() =>
        {
            try
            {
                // If GetCurrentColor returns null, the command returns without changing any state.
                var color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);

                if (color == null)
                    return;

                // The hex value is stored first so Update gets the new fill color. After that, the
                // current series view model's FillColor is replaced so the series list shows the
                // new color.
                NewHexaColor = ColorHelper.GetHexadecimal(color.Color);
                Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);

                CurrentExcelSeriesVm.FillColor = new PuColorViewModel(new PuColor(NewHexaColor));
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }));

        public ICommand NewColorCommand2 => _newColorCommand2 ?? (_newColorCommand2 = new CustomRelayCommand(() =>
        {
            try
            {
                var color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);

                if (color == null)
                    return;

                // The same flow as NewColorCommand, but it sets the label color (NewHexaColor2)
                // and then the current series' LabelColor.
                NewHexaColor2 = ColorHelper.GetHexadecimal(color.Color);
                Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);

                CurrentExcelSeriesVm.LabelColor = new PuColorViewModel(new PuColor(NewHexaColor2));
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }));

        #endregion

        #endregion

        #region ----------------- Save Serializations -----------------

        /// <summary>
        /// Walks the group's members and acts only on the one named TotalChartShapeName. It
        /// deserializes that shape's PuExcelChartSeries, sets its Name to the new title, and
        /// regenerates the shape text using the chart-values flag, the thousands separator and the
        /// decimal count. Only Text is rewritten; AlternativeText keeps its stored data.
        /// </summary>
        private void SaveExcelChartTitle()
        {
            foreach (var officeShape in _shape.GroupItemsOfficeShape)
            {
                var serialization = officeShape.AlternativeText;

                if (officeShape.Name == TotalChartShapeName)
                {
                    var puExcelChartSeries = serialization.Deserialize<PuExcelChartSeries>();
                    puExcelChartSeries.Name = ExcelChartTitle;
                    officeShape.Text = ChartManager.GetTotalShapeText(puExcelChartSeries, _excelChartsTotalsChartValuesNumberIsChecked, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                }
            }
        }

        #endregion

        #region ----------------- Methods -----------------

        /// <summary>
        /// Changes the line of each member accepted by IsBorderShape. The three flags are checked
        /// independently, so if several are true the last one wins. For example, (true, false,
        /// true) first sets black visible lines and then hides them. The setters always pass
        /// exactly one true flag.
        /// </summary>
        protected void SetBorders(bool isBlack, bool isWhite, bool isNone)
        {
            foreach (var officeShape in _shape.GroupItemsOfficeShape)
            {
                if (!IsBorderShape(officeShape.Name))
                    continue;

                if (isBlack)
                {
                    officeShape.LineVisible = Microsoft.Office.Core.MsoTriState.msoTrue;
                    officeShape.LineForeColor = ColorHelper.BlackColor;
                }
                if (isWhite)
                {
                    officeShape.LineVisible = Microsoft.Office.Core.MsoTriState.msoTrue;
                    officeShape.LineForeColor = ColorHelper.WhiteColor;
                }
                if (isNone)
                {
                    officeShape.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
                }
            }
        }

        /// <summary>
        /// Works on a single shape, so a caller iterates the group and calls this for each member.
        /// Only the totals shape is changed, and only when updateTotals is true. Its name comes
        /// from ChartManager.GetTotalName(officeShape), not from ExcelChartTitle.
        /// </summary>
        protected void TryUpdateShapes(IOfficeShape officeShape, bool updateTotals)
        {
            if (officeShape.Name == TotalChartShapeName)
            {
                if (updateTotals)
                {
                    var puExcelChartSeries = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                    puExcelChartSeries.Name = ChartManager.GetTotalName(officeShape);
                    officeShape.Text = ChartManager.GetTotalShapeText(puExcelChartSeries, _excelChartsTotalsChartValuesNumberIsChecked, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                }
            }
        }

        /// <summary>
        /// Loads one series' stored settings into the pane. If the settings are null, nothing
        /// changes, including CurrentSeriesIndex.
        /// </summary>
        protected void OnSeriesSelectionChange(int selectedIndex, PuSeriesSettings puSeriesSettings)
        {
            if (puSeriesSettings == null)
                return;

            // The index is set first, so the CurrentExcelSeriesVm notification raised below
            // resolves to the newly selected series.
            CurrentSeriesIndex = selectedIndex;

            // The colors are assigned through their properties, which notify but do not call
            // Update.
            NewHexaColor = puSeriesSettings.FillColor.HexaColor;
            NewHexaColor2 = puSeriesSettings.LabelColor.HexaColor;
            RaisePropertyChangedMvvmLight(nameof(Series));
            RaisePropertyChangedMvvmLight(nameof(CurrentExcelSeriesVm));

            // The backing fields are written directly because the IsBold, IsItalic and LabelSize
            // setters would each call Update. That would push the just-loaded values straight back
            // to the shapes three times. Change notifications are therefore raised manually right
            // after.
            _isBold = puSeriesSettings.IsBold;
            _isItalic = puSeriesSettings.IsItalic;
            _labelSize = puSeriesSettings.LabelSize;
            RaisePropertyChangedMvvmLight(nameof(IsBold));
            RaisePropertyChangedMvvmLight(nameof(IsItalic));
            RaisePropertyChangedMvvmLight(nameof(LabelSize));
        }

        #endregion

    }
}
