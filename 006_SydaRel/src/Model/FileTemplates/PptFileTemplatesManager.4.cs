/*
 * Handles PowerPoint templates for a template manager base class. New presentations are opened
 * from a template file, and thumbnails are rendered from each template's first slide. Candidate
 * files are narrowed to PowerPoint files. Setting a default template saves a copy of the chosen
 * file into the user templates folder and records its path in user settings. Every PowerPoint call
 * goes through the application wrapper injected into the constructor.
 */
using DocumentFormat.OpenXml;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.PuRegistry;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using SydaRel.Model.Helpers;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Notifications;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using PuCommon.Model.Logging;

namespace SydaRel.Model.FileTemplates
{
    public partial class PptFileTemplatesManager : PuFileTemplatesManager
    {
        #region Constructors
        static PptFileTemplatesManager()
        {
            // Fallback folder used when the registry lookup in ChangeDefaultFileTemplate finds no
            // user templates location.
            DefaultTemplateLocation = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates");
        }

        public PptFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories, IApplicationPpt applicationPpt, INotificationManager notificationManager, IFileTemplateFactory fileTemplateFactory)
            : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory)
        {
            // The wrapper is checked before it is stored because every PowerPoint operation in
            // this class goes through it.
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationPpt, nameof(applicationPpt)));
            _applicationPpt = applicationPpt;
        }
        #endregion

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // If the template file is missing, the method returns silently and no feature usage is
            // counted.
            if (!System.IO.File.Exists(fileTemplate.FileTemplatePath))
            {
                return;
            }

            // The two keys are passed so the shared helper can record the right usage counter for
            // the template.
            UpdateFeatureUsageForNewDocument(fileTemplate, "PPT.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW", "PPT.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW");
            _applicationPpt.OpenPresentation(fileTemplate.FileTemplatePath, readOnly: true, untitled: true, withWindow: true);
        }

        protected override bool CreateThumbnail(string fileTemplatePath, string thumbnailPath)
        {
            // The presentation is opened read-only and without a window, so rendering the
            // thumbnail shows nothing to the user.
            using (var presentation = _applicationPpt.OpenPresentation(fileTemplatePath, readOnly: true, untitled: false, withWindow: false))
            {
                if (presentation == null)
                {
                    return false; // something went wrong
                }
                try
                {
                    // PowerPoint slide collections are 1-based, so index 1 is the first slide.
                    PresentationExportHelper.ExportSlideToPNG(presentation.Slides[1], thumbnailPath, SCALE_WIDTH, SCALE_HEIGHT);
                }
                catch (COMException e)
                {
                    // A COM failure during export is logged and swallowed, and the method still
                    // returns true.
                    LogHelper.Error(e);
                }
                finally
                {
                    presentation?.Close();
                }
            }
            return true;
        }

        protected override IEnumerable<System.IO.FileInfo> Filter(IEnumerable<System.IO.FileInfo> files)
        {
            // Filtering is deferred, so files are checked for support only as the result is
            // enumerated.
            return files.Where(file => IsSupportedFile(file.FullName));
        }

        public override void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            IPresentationPpt presentation = null;
            try
            {
                // Returning here still runs the finally block; presentation is null at this point,
                // so ?.Close does nothing.
                if (!IsSupportedFile(fileTemplatePath))
                {
                    return; // not supported: needs to be a PowerPoint file
                }

                presentation = _applicationPpt.OpenPresentation(fileTemplatePath, true, false, false);
                // The user templates folder is looked up in the registry for the running Office
                // version, falling back to DefaultTemplateLocation.
                if (!OfficeRegistry.TryGetUserTemplatesFolderLocation(out string defaultFileTemplateLocation, OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion))
                {
                    defaultFileTemplateLocation = DefaultTemplateLocation;
                }
                // The save format comes from the source path, so the copy keeps the same kind of
                // file and a matching extension.
                PpSaveAsFileType saveAsFormat = PptFileHelper.GetSaveAsFormat(fileTemplatePath);
                string defaultFileTemplateFilePath = System.IO.Path.Combine(defaultFileTemplateLocation, DEFAULT_TEMPLATE_FILE_NAME_WITHOUT_EXTENSION + PptFileHelper.GetFileExtension(saveAsFormat));
                presentation.SaveAs(defaultFileTemplateFilePath, saveAsFormat, MsoTriState.msoTriStateMixed);

                // Settings are written only after SaveAs succeeds; an exception there skips them
                // and raises an error notification instead.
                ConstantsPpt.Instance.UserSettingsManager.DefaultFileTemplatePath = fileTemplatePath;
                if (fromServer)
                {
                    // For server templates, the path and the modification date are also kept for
                    // later comparison.
                    ConstantsPpt.Instance.UserSettingsManager.LastDefaultFileTemplatePathFromServer = fileTemplatePath;
                    ConstantsPpt.Instance.UserSettingsManager.LastDefaultFileTemplateDateFromServer = DateTimeHelper.ToLongDate(modificationDate);
                }
                FeatureUsageManager.Update("PPT.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT", 1);
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
            finally
            {
                presentation?.Close();
            }
        }

        protected override string GetDefaultFileTemplatePath()
        {
            return ConstantsPpt.Instance.UserSettingsManager.DefaultFileTemplatePath;
        }

        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // Passes the PowerPoint user settings to the shared check in the base class.
            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, ConstantsPpt.Instance.UserSettingsManager);
        }

        protected override int GetThumbnailHeight()
        {
            // Matches the height used in ExportSlideToPNG, so reported and rendered thumbnail
            // heights agree.
            return SCALE_HEIGHT;
        }

        protected override bool IsSupportedFile(string fileTemplatePath)
        {
            return OfficeOpenXmlFilesHelper.IsPowerPointFile(fileTemplatePath);
        }
    }
}
