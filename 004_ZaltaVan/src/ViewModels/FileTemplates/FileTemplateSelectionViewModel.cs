using PuCommon.Model.Helpers;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using PuCommon.ViewModels;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using Microsoft.Win32;
using System.IO;
using System;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Interfaces;

namespace ZaltaVan.ViewModels.FileTemplates
{
    /// <summary>
    /// Dialog for picking a template file and, optionally, a preview image for the personal theme.
    /// </summary>
    public class FileTemplateSelectionViewModel : MainViewModel, IOkCommand
    {
        private readonly string _browseDialogFilter;
        private readonly string _initialDirectory;
        private string _fileTemplatePath;
        private string _previewImagePath;
        private bool _previewPathIsIncluded;

        public FileTemplateSelectionViewModel(string applicationName, string browseDialogFilter, string initialDirectory)
        {
            _browseDialogFilter = browseDialogFilter;
            _initialDirectory = initialDirectory;
            SelectFileTemplateLabel = string.Format(Translations.SELECT_A_X_FILE_TO_ADD_IN_MY_THEME_COLON, applicationName);
            BrowseCommand = RelayCommandFactory.CreateRelayCommand<int>(BrowseFile);
            // Close is invoked without a null check.
            OkCommand = RelayCommandFactory.CreateRelayCommand(() => Close.Invoke());
            FileTemplateWatermark = string.Format(Translations.WATERMARK_PATH_TO_A_X_FILE, applicationName);
            PreviewWatermark = Translations.WATERMARK_PATH_TO_AN_IMAGE_FILE;
        }

        public string SelectFileTemplateLabel { get; }
        public string FileTemplatePath
        {
            get
            {
                return _fileTemplatePath;
            }
            set
            {
                SetProperty(ref _fileTemplatePath, value);
                RaisePropertyChanged(nameof(CanExecute));
            }
        }
        
        public string PreviewImagePath
        {
            get
            {
                return _previewImagePath;
            }
            set
            {
                SetProperty(ref _previewImagePath, value);
                RaisePropertyChanged(nameof(CanExecute));
            }
        }

        public string FileTemplateWatermark { get; }
        public string PreviewWatermark { get; }

        public bool PreviewPathIsIncluded
        {
            get
            {
                return _previewPathIsIncluded;
            }
            set
            {
                SetProperty(ref _previewPathIsIncluded, value);
                RaisePropertyChanged(nameof(CanExecute));
            }
        }

        public ICommand BrowseCommand { get; }
        public bool Cancelled { get; private set; }

        public ICommand OkCommand { get; }

        /// <summary>
        /// A template path is always required. A preview path is required only when
        /// PreviewPathIsIncluded is set. Whitespace-only paths count as empty.
        /// </summary>
        public bool CanExecute => !string.IsNullOrWhiteSpace(FileTemplatePath) && ((PreviewPathIsIncluded && (PreviewPathIsIncluded && !string.IsNullOrWhiteSpace(PreviewImagePath))) || !PreviewPathIsIncluded);

        protected override void DoCancel()
        {
            Cancelled = true;
        }

        /// <summary>
        /// The parameter is the integer value of FileTemplateSetting sent from the view. Unknown
        /// values are only logged.
        /// </summary>
        private void BrowseFile(int parameter)
        {
            switch ((FileTemplateSetting)parameter)
            {
                case FileTemplateSetting.FileTemplatePath:
                    BrowseFileTemplate();
                    break;
                case FileTemplateSetting.PreviewImagePath:
                    BrowsePreviewImage();
                    break;
                default:
                    LogHelper.Error("Invalid type provided: " + parameter);
                    break;
            }
        }

        private void BrowsePreviewImage()
        {
            if (Browse(PreviewImagePath, PuConstants.ANY_SUPPORTED_IMAGE_FILE_FILTER, out var selectedPreviewPath))
            {
                PreviewImagePath = selectedPreviewPath;
            }
        }

        private void BrowseFileTemplate()
        {
            if (Browse(FileTemplatePath, _browseDialogFilter, out var selectedFileTemplatePath))
            {
                FileTemplatePath = selectedFileTemplatePath;
            }
        }

        /// <summary>
        /// The starting folder is tried in order: the current file's folder, then the configured
        /// folder, then the user's Documents folder. Returns false and a null path when the dialog
        /// is cancelled.
        /// </summary>
        private bool Browse(string currentFilePath, string filter, out string selectedFile)
        {
            selectedFile = null;
            string initialDirectory;
            if (!string.IsNullOrWhiteSpace(currentFilePath) && Directory.Exists(Path.GetDirectoryName(currentFilePath)))
            {
                initialDirectory = Path.GetDirectoryName(currentFilePath);
            }
            else if (Directory.Exists(_initialDirectory))
            {
                initialDirectory = _initialDirectory;
            }
            else
            {
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            var openFileDialog = new OpenFileDialog()
            {
                InitialDirectory = initialDirectory ?? string.Empty,
                Filter = filter,
                CheckFileExists = true
            };

            if (openFileDialog.ShowDialog() == true)
            {
                selectedFile = openFileDialog.FileName;
                return true;
            }
            return false;
        }
    }
}
