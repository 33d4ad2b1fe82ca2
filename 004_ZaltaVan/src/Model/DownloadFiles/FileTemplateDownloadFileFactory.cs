/*
 * Builds typed template and preview download files from serialized templates. The local file name
 * is the template name placed in the manager's template or preview folder, plus an extension taken
 * from the server path or, failing that, from the stored settings for the same name and folder.
 * Unknown template types yield null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Serialization;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class FileTemplateDownloadFileFactory
    {
        /// <summary>
        /// Entries are compared against lowercased input, so only lowercase entries can ever match.
        /// The list mixes spreadsheet, presentation and Word document extensions.
        /// </summary>
        private static readonly string[] _supportedDownloadableExtensions =
            {
                ExcelExtensions.EXTENSION_XLS, ExcelExtensions.EXTENSION_XLSX, ExcelExtensions.EXTENSION_XLTM, ExcelExtensions.EXTENSION_XLTX, ExcelExtensions.EXTENSION_XLSB,
                ExcelExtensions.EXTENSION_XLSM, ExcelExtensions.EXTENSION_XLT, ExcelExtensions.EXTENSION_XLA, ExcelExtensions.EXTENSION_XLAM, ExcelExtensions.EXTENSION_XLC,
                ExcelExtensions.EXTENSION_XLM, ExcelExtensions.EXTENSION_POT, ExcelExtensions.EXTENSION_PPS, ExcelExtensions.EXTENSION_PPT,
                ExcelExtensions.EXTENSION_PPTX, ExcelExtensions.EXTENSION_POTX, ExcelExtensions.EXTENSION_PPSX, ExcelExtensions.EXTENSION_PPAM,
                ".doc", ".docx", ".docm", ".dot", ".dotx", ".dotm"
            };

        /// <summary>
        /// Previously stored settings, which may be null. They are used only to recover an
        /// extension the server path does not give.
        /// </summary>
        private readonly IEnumerable<PuDownloadFileSettings> _fileTemplates;
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public FileTemplateDownloadFileFactory(IFileTemplatesManager fileTemplatesManager, IEnumerable<PuDownloadFileSettings> fileTemplates)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, PuMessages.FileTemplatesManager));
            _fileTemplatesManager = fileTemplatesManager;
            _fileTemplates = fileTemplates;
        }

        public FileTemplateDownloadFile CreateFileTemplateDownloadFile(SerializedFileTemplate serializedFileTemplate)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(serializedFileTemplate, PuMessages.FileTemplate));

            string localPath = GetLocalPath(_fileTemplatesManager.GetFileTemplateDirectoryPath(), serializedFileTemplate.Name, serializedFileTemplate.ServerPath);
            // Only the three known types produce a file. Any other type returns null, which
            // callers must handle.
            switch (serializedFileTemplate.Type)
            {
                case FileTemplateType.PPT:
                    return new PptFileTemplateDownloadFile(serializedFileTemplate.Name, serializedFileTemplate.ServerPath, localPath, serializedFileTemplate.ModificationDate, serializedFileTemplate.IsDefault, _fileTemplatesManager);
                case FileTemplateType.Excel:
                    return new ExcelFileTemplateDownloadFile(serializedFileTemplate.Name, serializedFileTemplate.ServerPath, localPath, serializedFileTemplate.ModificationDate, serializedFileTemplate.IsDefault, _fileTemplatesManager);
                case FileTemplateType.Word:
                    return new WordFileTemplateDownloadFile(serializedFileTemplate.Name, serializedFileTemplate.ServerPath, localPath, serializedFileTemplate.ModificationDate, serializedFileTemplate.IsDefault, _fileTemplatesManager);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Example: name "Budget" with server path "C:\share\Budget.XLSX" gives the file scheme and
        /// a supported extension, so the result is "dir\Budget.XLSX", keeping the original case. A
        /// web URL yields no extension here, so the stored settings are consulted.
        /// </summary>
        private string GetLocalPath(string localDirectoryPath, string name, string serverPath)
        {
            string localPath = Path.Combine(localDirectoryPath, name);
            string extension = null;
            try
            {
                // Only file-scheme URIs supply an extension. Other schemes leave the extension
                // null.
                if (new Uri(serverPath).Scheme == Uri.UriSchemeFile)
                {
                    extension = Path.GetExtension(serverPath);
                }
            }
            catch (UriFormatException)
            {
                // A path that is not a valid absolute URI, such as a relative one, takes its
                // extension straight from the string.
                extension = Path.GetExtension(serverPath);
            }
            
            if (IsExtensionSupported(extension))
            {
                return localPath + extension;
            }

            // Falls back to the extension of a stored setting with the same name in the same
            // folder. If no such setting exists or its extension is unsupported, the path has no
            // extension.
            extension = Path.GetExtension(_fileTemplates?.FirstOrDefault(fts => IsSameFile(fts, name, localDirectoryPath))?.LocalPath);
            if (!IsExtensionSupported(extension))
            {
                return localPath;
            }

            return localPath + extension;
        }

        private static bool IsSameFile(PuDownloadFileSettings settings, string expectedName, string expectedFolder)
        {
            // The name must match exactly. The folder comparison ignores case.
            if (settings.Name == expectedName)
            {
                return expectedFolder.Equals(Path.GetDirectoryName(settings.LocalPath), StringComparison.CurrentCultureIgnoreCase);
            }

            return false;
        }

        public FileTemplatePreviewDownloadFile CreateFileTemplatePreviewDownloadFile(SerializedFileTemplate serializedFileTemplate)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(serializedFileTemplate, PuMessages.FileTemplate));

            // A template without a preview path has no preview file, so null is returned.
            if (string.IsNullOrEmpty(serializedFileTemplate.PreviewPath))
            {
                return null;
            }

            string localPath = GetLocalPath(_fileTemplatesManager.GetPreviewDirectoryPath(), serializedFileTemplate.Name, serializedFileTemplate.PreviewPath);
            switch (serializedFileTemplate.Type)
            {
                case FileTemplateType.PPT:
                    return new PptFileTemplatePreviewDownloadFile(serializedFileTemplate.Name, serializedFileTemplate.PreviewPath, localPath, serializedFileTemplate.ModificationDate);
                case FileTemplateType.Excel:
                    return new ExcelFileTemplatePreviewDownloadFile(serializedFileTemplate.Name, serializedFileTemplate.PreviewPath, localPath, serializedFileTemplate.ModificationDate);
                case FileTemplateType.Word:
                    return new WordFileTemplatePreviewDownloadFile(serializedFileTemplate.Name, serializedFileTemplate.PreviewPath, localPath, serializedFileTemplate.ModificationDate);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Null or empty extensions are unsupported. Otherwise the extension is lowercased before
        /// the lookup.
        /// </summary>
        private static bool IsExtensionSupported(string extension)
        {
            if (string.IsNullOrEmpty(extension))
            {
                return false;
            }

            return _supportedDownloadableExtensions.Contains(extension.ToLower());
        }
    }
}
