/*
 * Backs a view where the user picks a slide scope (all or selected) and one output format (PPTX,
 * PDF, PPSX or PNG), then saves or sends the slides. Scope and format are plain bool properties
 * updated through SetProperty. The two commands read these flags when they run and pass control to
 * the matching ActionsPpt method. Each command then records a feature-usage key and invokes Close.
 * Defaults are all slides and PPTX.
 */
using SydaRel.Model.Actions;
using ZaltaVan.ViewModels.Common;
using System.Windows.Input;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Resources;
using System.Windows.Media;

namespace SydaRel.ViewModels.Files
{
    class SaveAndSendViewModel : MainViewModel
    {
        /// <summary>
        /// Scope flags, with all slides checked by default. Neither setter clears the other flag,
        /// so both can be true; the commands then act on all slides because that flag is tested
        /// first.
        /// </summary>
        private bool _isAllSlideSelectionChecked = true;
        private bool _isSelectedSlideSelectionChecked;

        /// <summary>
        /// Format flags, with PPTX checked by default. The commands test them in the order PPTX,
        /// PDF, PPSX, PNG and act only on the first one that is true, so each run produces a single
        /// format.
        /// </summary>
        private bool _isFormatPptChecked = true;
        private bool _isFormatPdfChecked;
        private bool _isFormatPpsxChecked;
        private bool _isFormatPngChecked;

        /// <summary>
        /// Created lazily on the first read of SaveCommand or SendCommand and reused on every later
        /// read.
        /// </summary>
        private CustomRelayCommand _saveCommand;
        private CustomRelayCommand _sendCommand;

        /// <summary>
        /// Icons are loaded from the resource manager by file name once per instance, when the
        /// object is constructed.
        /// </summary>
        public ImageSource SendImage { get; } = ResourcesManager.GetImageSource("contact_us_40x40.png");

        public ImageSource PptImage { get; } = ResourcesManager.GetImageSource("power_point_31x32.png");

        public ImageSource PdfImage { get; } = ResourcesManager.GetImageSource("pdf_41x41.png");

        public ImageSource PpsxImage { get; } = ResourcesManager.GetImageSource("ppsx_32x32.png");

        public ImageSource PngImage { get; } = ResourcesManager.GetImageSource("pictures_125x110.png");

        public bool IsAllSlideSelectionChecked
        {
            get => _isAllSlideSelectionChecked;
            set => SetProperty(nameof(IsAllSlideSelectionChecked), ref _isAllSlideSelectionChecked, value);
        }

        public bool IsSelectedSlideSelectionChecked
        {
            get => _isSelectedSlideSelectionChecked;
            set => SetProperty(nameof(IsSelectedSlideSelectionChecked), ref _isSelectedSlideSelectionChecked, value);
        }


        public bool IsFormatPptChecked
        {
            get => _isFormatPptChecked;
            set => SetProperty(nameof(IsFormatPptChecked), ref _isFormatPptChecked, value);
        }

        public bool IsFormatPdfChecked
        {
            get => _isFormatPdfChecked;
            set => SetProperty(nameof(IsFormatPdfChecked), ref _isFormatPdfChecked, value);
        }

        public bool IsFormatPpsxChecked
        {
            get => _isFormatPpsxChecked;
            set => SetProperty(nameof(IsFormatPpsxChecked), ref _isFormatPpsxChecked, value);
        }

        public bool IsFormatPngChecked
        {
            get => _isFormatPngChecked;
            set => SetProperty(nameof(IsFormatPngChecked), ref _isFormatPngChecked, value);
        }

        /// <summary>
        /// The command is built on first access and cached in _saveCommand. Example: with
        /// IsAllSlideSelectionChecked false, IsSelectedSlideSelectionChecked true, PPTX cleared and
        /// PDF checked, it calls SaveSelectedSlidesAsPdf.
        /// </summary>
        public ICommand SaveCommand => _saveCommand ??
                                             (_saveCommand = new CustomRelayCommand(() =>
                                             {
                                                 // All slides takes precedence over selected slides.
                                                 // If neither scope flag is true, nothing is saved.
                                                 if (IsAllSlideSelectionChecked)
                                                 {
                                                     if (IsFormatPptChecked)
                                                     {
                                                         ActionsPpt.SaveAllSlidesAsPptx();
                                                     }
                                                     else if (IsFormatPdfChecked)
                                                     {
                                                         ActionsPpt.SaveAllSlidesAsPdf();
                                                     }
                                                     else if (IsFormatPpsxChecked)
                                                     {
                                                         ActionsPpt.SaveAllSlidesAsPpsx();
                                                     }
                                                     else if (IsFormatPngChecked)
                                                     {
                                                         ActionsPpt.SaveAllSlidesAsPng();
                                                     }
                                                 }
                                                 else if (IsSelectedSlideSelectionChecked)
                                                 {
                                                     // Same format order as the all-slides branch; if no
                                                     // format flag is set, neither branch calls anything.
                                                     if (IsFormatPptChecked)
                                                     {
                                                         ActionsPpt.SaveSelectedSlidesAsPptx();
                                                     }
                                                     else if (IsFormatPdfChecked)
                                                     {
                                                         ActionsPpt.SaveSelectedSlidesAsPdf();
                                                     }
                                                     else if (IsFormatPpsxChecked)
                                                     {
                                                         ActionsPpt.SaveSelectedSlidesAsPpsx();
                                                     }
                                                     else if (IsFormatPngChecked)
                                                     {
                                                         ActionsPpt.SaveSelectedSlidesAsPng();
                                                     }
                                                 }

                                                 // Usage is recorded even when no scope or format
                                                 // flag was true and nothing was saved.
                                                 FeatureUsageHelper.Update("PPT.SAVE_AND_SEND.SAVE_SLIDES");

                                                 // Close is null-checked, so the command still
                                                 // completes when no close handler is attached.
                                                 Close?.Invoke();
                                             }));

        /// <summary>
        /// Mirrors SaveCommand with the Send variants and the same precedence: scope first, then
        /// format in PPTX, PDF, PPSX, PNG order.
        /// </summary>
        public ICommand SendCommand => _sendCommand ??
                                             (_sendCommand = new CustomRelayCommand(() =>
                                             {
                                                 if (IsAllSlideSelectionChecked)
                                                 {
                                                     if (IsFormatPptChecked)
                                                     {
                                                         ActionsPpt.SendAllSlidesAsPptx();
                                                     }
                                                     else if (IsFormatPdfChecked)
                                                     {
                                                         ActionsPpt.SendAllSlidesAsPdf();
                                                     }
                                                     else if (IsFormatPpsxChecked)
                                                     {
                                                         ActionsPpt.SendAllSlidesAsPpsx();
                                                     }
                                                     else if (IsFormatPngChecked)
                                                     {
                                                         ActionsPpt.SendAllSlidesAsPng();
                                                     }
                                                 }
                                                 else if (IsSelectedSlideSelectionChecked)
                                                 {
                                                     if (IsFormatPptChecked)
                                                     {
                                                         ActionsPpt.SendSelectedSlidesAsPptx();
                                                     }
                                                     else if (IsFormatPdfChecked)
                                                     {
                                                         ActionsPpt.SendSelectedSlidesAsPdf();
                                                     }
                                                     else if (IsFormatPpsxChecked)
                                                     {
                                                         ActionsPpt.SendSelectedSlidesAsPpsx();
                                                     }
                                                     else if (IsFormatPngChecked)
                                                     {
                                                         ActionsPpt.SendSelectedSlidesAsPng();
                                                     }
                                                 }

                                                 // Uses a key separate from the save command, so
                                                 // saves and sends are counted apart.
                                                 FeatureUsageHelper.Update("PPT.SAVE_AND_SEND.SEND_SLIDES");

                                                 // Runs after the send call returns, so if an
                                                 // ActionsPpt method throws, the usage update and
                                                 // close are skipped.
                                                 Close?.Invoke();
                                             }));
    }
}
