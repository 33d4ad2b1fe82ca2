using System;
using System.Windows.Input;
using System.Windows.Media;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.Model.Links;
using SydaRel.Model.Links;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.ViewModels.Links
{
    /// <summary>
    /// Row view model for one slide link in the links grid. It exposes display values derived from
    /// the model and raises CheckChangedEvent when the row's checkbox toggles.
    /// </summary>
    internal class ExcelPptLinkerViewModel : MainViewModel
    {
        private readonly IExcelPptLinkHelper _excelPptLinkHelper;
        private bool _isChecked;
        private ICommand _openFolderCommand;

        public ExcelPptLinkerViewModel(
            ExcelPptLinkerModel excelPptLinkerModel,
            IExcelPptLinkHelper excelPptLinkHelper)
        {
            // The model is required because every display property dereferences it.
            PuContract.RequiresNotNull(PuContract.CheckParam(excelPptLinkerModel, nameof(excelPptLinkerModel)));
            _excelPptLinkHelper = excelPptLinkHelper;
            Model = excelPptLinkerModel;
        }

        public ExcelPptLinkerModel Model { get; }
        public int SlideIndex => Model.SlideIndex;
        public int SlideNumber => Model.SlideNumber;
        public string ShapeName => Model.ShapeName;
        /// <summary>
        /// Any link type other than RangeName or Text is shown as a chart, including types added
        /// later.
        /// </summary>
        public string TypeLabel => Model.ExcelPptLinker.Type switch
        {
            ExcelPptLinkType.RangeName => Translations.RANGE,
            ExcelPptLinkType.Text => Translations.TEXT,
            _ => Translations.CHART
        };
        public ImageSource TypeImage => Model.ExcelPptLinker.Type switch
        {
            ExcelPptLinkType.RangeName => ResourcesManager.GetImageSource(@"excel_ranges_32x32.png"),
            ExcelPptLinkType.Text => ResourcesManager.GetImageSource(@"excel_text_32x32.png"),
            _ => ResourcesManager.GetImageSource(@"chart_insert_33x32.png")
        };
        public ExcelPptLinkType LinkType => Model.ExcelPptLinker.Type;

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                // The event is raised only when the value actually changes, so setting the same
                // value twice raises nothing.
                if (Set(nameof(IsChecked), ref _isChecked, value))
                {
                    OnCheckChangedEvent(value);
                }
            }
        }

        public ExcelPptLinkResultType Status => Model.Status;
        /// <summary>
        /// The tooltip is empty when the provider has no notification for the current status.
        /// </summary>
        public string StatusTooltip => ExcelPptLinkNotificationProvider.GetStatusNotification(Model)?.Message ?? string.Empty;

        /// <summary>
        /// Undefined and cancelled links show no icon. Every status not listed here is shown as an
        /// error.
        /// </summary>
        public ImageSource? StatusImage => Model.Status switch
        {
            ExcelPptLinkResultType.UpdateSuccess => ResourcesManager.GetImageSource(@"success_40x40.png"),
            ExcelPptLinkResultType.Undefined or ExcelPptLinkResultType.UpdateCancelled => null,
            _ => ResourcesManager.GetImageSource(@"error_32x32.png")
        };

        // This property is necessary since the DataGrid sort on the image column with the Image property asks for the image bitmap but the bitmap is async and could be null.
        public int StatusSort => Model.Status switch
        {
            ExcelPptLinkResultType.UpdateSuccess => 0,
            ExcelPptLinkResultType.Undefined or ExcelPptLinkResultType.UpdateCancelled => 1,
            _ => 2
        };

        /// <summary>
        /// The stored text is reformatted using the current culture when it parses as a date. Text
        /// that does not parse is shown unchanged rather than hidden.
        /// </summary>
        public string LastUpdate => DateTime.TryParse(Model.ExcelPptLinker.LastUpdate, out DateTime lastupdate) ? $"{lastupdate.ToShortDateString()} {lastupdate.ToShortTimeString()}" : Model.ExcelPptLinker.LastUpdate;
        /// <summary>
        /// This is the raw stored text, kept unformatted so it can serve as a sort key separate
        /// from the display string.
        /// </summary>
        public string LastUpdateOrdinal => Model.ExcelPptLinker.LastUpdate;
        public bool IsWeb => Model.ExcelPptLinker.IsWeb;
        public string FilePath => Model.ExcelPptLinker.FilePath;
        public string FileName => Model.ExcelPptLinker.FileName;
        public string UpdatedBy => Model.ExcelPptLinker.UpdatedBy;

        /// <summary>
        /// The command is created lazily on first access and cached for later use.
        /// </summary>
        public ICommand OpenFolderCommand => _openFolderCommand ??= RelayCommandFactory.CreateRelayCommand(OpenFolder);

        public event EventHandler<bool> CheckChangedEvent;

        public INotification? GetStatusNotification()
        {
            return ExcelPptLinkNotificationProvider.GetStatusNotification(Model);
        }

        /// <summary>
        /// Failures are logged and not rethrown, so a bad or missing path does not break the grid.
        /// </summary>
        private void OpenFolder()
        {
            try
            {
                _excelPptLinkHelper.OpenFolder(Model.ExcelPptLinker.SourceFullName);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        protected virtual void OnCheckChangedEvent(bool e) => CheckChangedEvent?.Invoke(this, e);

        /// <summary>
        /// Two rows are equal when they refer to the same link id, even if they are different row
        /// instances. Passing a null other throws, except when this instance is also the reference
        /// compared.
        /// </summary>
        public bool LinkIdEquals(ExcelPptLinkerViewModel other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Model.LinkId == other.Model.LinkId;
        }

        public int GetLinkIdHashCode() => Model.LinkId.GetHashCode();
    }
}
