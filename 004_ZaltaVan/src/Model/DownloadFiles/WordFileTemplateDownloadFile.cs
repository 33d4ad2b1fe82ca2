/*
 * Handles a Word file template from the server, mirroring the PowerPoint variant. A downloaded
 * file must pass the templates manager's support check. If this template is flagged as default,
 * the manager may make it the default. When no download happened, the stored modification date
 * string is converted and used for the same default switch.
 */
using System;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.DateAndTime;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class WordFileTemplateDownloadFile : FileTemplateDownloadFile
    {
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public WordFileTemplateDownloadFile(string name, string serverPath, string localPath, string modificationDate,
            bool isDefault, IFileTemplatesManager fileTemplatesManager) : base(name, serverPath, localPath, modificationDate)
        {
            IsDefault = isDefault;
            _fileTemplatesManager = fileTemplatesManager;
        }

        public bool IsDefault { get; }

        protected override OfficeApplication Type => OfficeApplication.Word;

        /// <summary>
        /// LocalPath is replaced by the actual download location first; an unsupported file logs a
        /// warning and returns false before any default change.
        /// </summary>
        public override bool CheckFileAfterDownload(string actualLocalPath, DateTime modificationDate)
        {
            LocalPath = actualLocalPath;
            if (!_fileTemplatesManager.IsSupportedFile(LocalPath))
            {
                LogHelper.Warning(PuMessageStrings.IncompatiblePreformattedPowerpointTemplateErrorMessage + ServerPath +
                    ". Preformatierung wird nicht immer kompatibel sein; Charts k√∂nnen leer sein.");
                return false;
            }

            // The manager is asked first and the switch happens only when it agrees; a non-default
            // template is accepted without further action.
            if (IsDefault)
            {
                if (_fileTemplatesManager.CanChangeDefaultFileTemplate(LocalPath, modificationDate, true))
                {
                    _fileTemplatesManager.ChangeDefaultFileTemplate(LocalPath, modificationDate, true);
                }
            }
            return true;
        }

        public override void CheckFileNotDownloaded()
        {
            // A date string that fails conversion ends the method with no change.
            var modificationDate = DateTimeHelper.Convert(ModificationDate, out var success);
            if (!success)
            {
                return;
            }

            if (IsDefault)
            {
                if (_fileTemplatesManager.CanChangeDefaultFileTemplate(LocalPath, modificationDate, true))
                {
                    _fileTemplatesManager.ChangeDefaultFileTemplate(LocalPath, modificationDate, true);
                }
            }
        }
    }
}
