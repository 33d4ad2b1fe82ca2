/*
 * Backs a save-and-send dialog where the user picks a slide scope (all or selected), an export
 * format and a file name. The constructor builds four format options, selects the first (PPTX),
 * and seeds the file name from the active presentation's name without its extension. SaveCommand
 * and SendCommand map the checked scope and chosen format to one call on the save or send service.
 * A feature-usage key is recorded and the dialog closed only when that call returns true.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Resources;
using SydaRel.Model.Helpers;
using SydaRel.Model.SaveAndSend;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;

namespace SydaRel.ViewModels.SaveAndSend
{
    internal class SaveAndSendViewModel : MainViewModel
    {
        private readonly ISaveService _saveService;
        private readonly ISendService _sendService;
        /// <summary>
        /// Chosen format entry; both commands switch on its ExportFormat.
        /// </summary>
        private ExportFormatOption _exportFormatOption;
        /// <summary>
        /// Base name passed to every save and send call.
        /// </summary>
        private string _userFileName;

        /// <summary>
        /// Scope flags read independently by both commands; neither is cleared when the other is
        /// set here.
        /// </summary>
        private bool _isAllSlideSelectionChecked;
        private bool _isSelectedSlideSelectionChecked;
        private ICommand _saveCommand;
        private ICommand _sendCommand;

        public SaveAndSendViewModel(
            ISaveService saveService,
            ISendService sendService
        )
        {
            // Images for the two scope choices and the send button.
            SaveSendAllSlides = ResourcesManager.GetImageSource("all_slides_158x125.png");
            SaveSendSelectedSlides = ResourcesManager.GetImageSource("selected_slides_142x108.png");
            SendImage = ResourcesManager.GetImageSource("contact_us_40x40.png");

            _saveService = saveService;
            _sendService = sendService;

            // GetFileNameWithoutExtension drops any folder part and the last extension, e.g.
            // "Deck.pptx" becomes "Deck".
            _userFileName = Path.GetFileNameWithoutExtension(ConstantsPpt.Instance.ActivePresentation.Name);

            // List order sets display order, and the first entry becomes the default below.
            ExportFormatOptions = new List<ExportFormatOption>
            {
                new ExportFormatOption
                {
                    Name = Translations.PRESENTATION_PPTX,
                    Image = ResourcesManager.GetImageSource("power_point_32x32.png"),
                    ExportFormat = ExportFormat.Pptx,
                },
                new ExportFormatOption
                {
                    Name = Translations.PDF_FILE_PDF,
                    Image = ResourcesManager.GetImageSource("pdf_41x41.png"),
                    ExportFormat = ExportFormat.Pdf,
                },
                new ExportFormatOption
                {
                    Name = Translations.SLIDE_SHOW_PPSX,
                    Image = ResourcesManager.GetImageSource("ppsx_32x32.png"),
                    ExportFormat = ExportFormat.Ppsx,
                },
                new ExportFormatOption
                {
                    Name = Translations.PICTURES_PNG,
                    Image = ResourcesManager.GetImageSource("pictures_125x110.png"),
                    ExportFormat = ExportFormat.Png,
                }
            };

            // First() cannot throw here because the list was just filled with four entries.
            ExportFormatOption = ExportFormatOptions.First();
        }

        public System.Windows.Media.ImageSource SaveSendAllSlides { get; }
        public System.Windows.Media.ImageSource SaveSendSelectedSlides { get; }
        public System.Windows.Media.ImageSource SendImage { get; }

        public bool IsAllSlideSelectionChecked
        {
            get => _isAllSlideSelectionChecked;
            set => SetProperty(ref _isAllSlideSelectionChecked, value);
        }

        public bool IsSelectedSlideSelectionChecked
        {
            get => _isSelectedSlideSelectionChecked;
            set => SetProperty(ref _isSelectedSlideSelectionChecked, value);
        }

        public string UserFileName
        {
            get => _userFileName;
            set => SetProperty(ref _userFileName, value);
        }

        /// <summary>
        /// Protected setter lets a derived view model replace the option list.
        /// </summary>
        public List<ExportFormatOption> ExportFormatOptions { get; protected set; }

        public ExportFormatOption ExportFormatOption
        {
            get => _exportFormatOption;
            set => SetProperty(ref _exportFormatOption, value);
        }

        public ICommand SaveCommand
        {
            get
            {
                // Created on first access and cached, so the same command instance is returned to
                // every binding.
                return _saveCommand ?? (_saveCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    // Stays false when no scope is checked or the format matches no case, leaving
                    // the dialog open.
                    var result = false;
                    if (IsAllSlideSelectionChecked)
                        switch (_exportFormatOption.ExportFormat)
                        {
                            case ExportFormat.Pptx:
                                result = _saveService.SaveAllSlidesAsPptx(_userFileName);
                                break;
                            case ExportFormat.Pdf:
                                result = _saveService.SaveAllSlidesAsPdf(_userFileName);
                                break;
                            case ExportFormat.Ppsx:
                                result = _saveService.SaveAllSlidesAsPpsx(_userFileName);
                                break;
                            case ExportFormat.Png:
                                result = _saveService.SaveAllSlidesAsPng(_userFileName);
                                break;
                        }

                    // Not an else branch: with both scopes checked both saves run and the
                    // selected-slides result alone decides success.
                    if (IsSelectedSlideSelectionChecked)
                        switch (_exportFormatOption.ExportFormat)
                        {
                            case ExportFormat.Pptx:
                                result = _saveService.SaveSelectedSlidesAsPptx(_userFileName);
                                break;
                            case ExportFormat.Pdf:
                                result = _saveService.SaveSelectedSlidesAsPdf(_userFileName);
                                break;
                            case ExportFormat.Ppsx:
                                result = _saveService.SaveSelectedSlidesAsPpsx(_userFileName);
                                break;
                            case ExportFormat.Png:
                                result = _saveService.SaveSelectedSlidesAsPng(_userFileName);
                                break;
                        }

                    // Usage is recorded and the dialog closed only after a reported success.
                    if (result)
                    {
                        FeatureUsageHelper.Update("PPT.SAVE_AND_SEND.SAVE_SLIDES");
                        Close?.Invoke();
                    }
                }));
            }
        }

        public ICommand SendCommand
        {
            get
            {
                // Mirrors SaveCommand, calling the send service with the same scope and format
                // mapping.
                return _sendCommand ?? (_sendCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    var result = false;

                    if (IsAllSlideSelectionChecked)
                        switch (_exportFormatOption.ExportFormat)
                        {
                            case ExportFormat.Pptx:
                                result = _sendService.SendAllSlidesAsPptx(_userFileName);
                                break;
                            case ExportFormat.Pdf:
                                result = _sendService.SendAllSlidesAsPdf(_userFileName);
                                break;
                            case ExportFormat.Ppsx:
                                result = _sendService.SendAllSlidesAsPpsx(_userFileName);
                                break;
                            case ExportFormat.Png:
                                result = _sendService.SendAllSlidesAsPng(_userFileName);
                                break;
                        }

                    // As in saving, both branches can run and the second result overwrites the
                    // first.
                    if (IsSelectedSlideSelectionChecked)
                        switch (_exportFormatOption.ExportFormat)
                        {
                            case ExportFormat.Pptx:
                                result = _sendService.SendSelectedSlidesAsPptx(_userFileName);
                                break;
                            case ExportFormat.Pdf:
                                result = _sendService.SendSelectedSlidesAsPdf(_userFileName);
                                break;
                            case ExportFormat.Ppsx:
                                result = _sendService.SendSelectedSlidesAsPpsx(_userFileName);
                                break;
                            case ExportFormat.Png:
                                result = _sendService.SendSelectedSlidesAsPng(_userFileName);
                                break;
                        }

                    if (result)
                    {
                        // Uses its own feature-usage key, separate from saving.
                        FeatureUsageHelper.Update("PPT.SAVE_AND_SEND.SEND_SLIDES");
                        Close?.Invoke();
                    }
                }));
            }
        }
    }
}
