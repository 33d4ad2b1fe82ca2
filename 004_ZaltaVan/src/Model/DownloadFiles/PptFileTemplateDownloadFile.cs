/*
 * Handles a PowerPoint file template coming from the server. After a download, the templates
 * manager validates the file. A template flagged as default is then installed as the default when
 * the manager allows it. When no download was needed, the same default switch is attempted using
 * the stored modification date string. IsDefault and the manager are fixed at construction.
 */
using System;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.DateAndTime;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class PptFileTemplateDownloadFile : FileTemplateDownloadFile
    {
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public PptFileTemplateDownloadFile(string name, string serverPath, string localPath, string modificationDate,
            bool isDefault, IFileTemplatesManager fileTemplatesManager) : base(name, serverPath, localPath, modificationDate)
        {
            IsDefault = isDefault;
            _fileTemplatesManager = fileTemplatesManager;
        }

        public bool IsDefault { get; }

        protected override OfficeApplication Type
        {
            get { return OfficeApplication.PowerPoint; }
        }

        /// <summary>
        /// Adopts the path the file actually landed at before validating, so the later checks and
        /// the default switch use it. An unsupported file is logged and rejected without touching
        /// the default.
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
            // The stored date is a string; if it cannot be converted, the method returns without
            // changing the default template.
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
