/*
 * Excel variant of a template download file. When the template is flagged as default, it asks the
 * templates manager to make it the default Excel template, both when the local copy is already
 * current and after a new download.
 */
using System;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.DateAndTime;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Enums;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class ExcelFileTemplateDownloadFile : FileTemplateDownloadFile
    {
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public ExcelFileTemplateDownloadFile(string name, string serverPath, string localPath, string modificationDate, bool isDefault, IFileTemplatesManager fileTemplatesManager)
            : base(name, serverPath, localPath, modificationDate)
        {
            IsDefault = isDefault;
            _fileTemplatesManager = fileTemplatesManager;
        }

        public bool IsDefault { get; }

        protected override OfficeApplication Type => OfficeApplication.Excel;

        public override void CheckFileNotDownloaded()
        {
            // ModificationDate is the stored string. If it does not parse, the method returns
            // without touching the default template.
            DateTime localModificationDate = DateTimeHelper.Convert(ModificationDate, out bool parsed);
            if (!parsed)
            {
                return;
            }

            if (IsDefault)
            {
                // The default is switched only when the manager agrees, using the parsed local
                // modification date.
                if (_fileTemplatesManager.CanChangeDefaultFileTemplate(LocalPath, localModificationDate, true))
                {
                    _fileTemplatesManager.ChangeDefaultFileTemplate(LocalPath, localModificationDate, true);
                }
            }
        }

        public override bool CheckFileAfterDownload(string actualLocalPath, DateTime modificationDate)
        {
            // LocalPath is taken from the path actually written, so later checks and the service's
            // delete on failure use that location.
            LocalPath = actualLocalPath;
            if (!_fileTemplatesManager.IsSupportedFile(LocalPath))
            {
                LogHelper.Warning(PuMessages.FileDownloadedNotSupportedServerPath_1 + ServerPath + PuMessages.DotEnd);
                // Returning false makes the service delete the file and keep the previous setting
                // for it.
                return false;
            }

            if (IsDefault)
            {
                if (_fileTemplatesManager.CanChangeDefaultFileTemplate(LocalPath, modificationDate, true))
                {
                    _fileTemplatesManager.ChangeDefaultFileTemplate(LocalPath, modificationDate, true);
                }
            }

            return true;
        }
    }
}
