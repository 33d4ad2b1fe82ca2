/*
 * Manages PowerPoint file templates on top of the shared template manager. It keeps only
 * PowerPoint files and opens templates through IApplicationPpt, either to start a new presentation
 * or to render the first slide as a thumbnail. It can also install a template as the default
 * theme: the file is opened, saved under a fixed name in the user templates folder, recorded in
 * IFileTemplatesSettings, closed, and then tagged with a keyword property. The templates folder is
 * read from the registry for the running Office version. If that lookup fails, the static
 * constructor's fallback is used: ApplicationData\Microsoft\Templates.
 */
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.FileTemplates;
using PuRegistry = ZaltaVan.Model.PuRegistry;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.OpenXml.Packages;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.AddIn;
using SydaRel.Model.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.Model.FileTemplates
{
  public partial class PptFileTemplatesManager : PuFileTemplatesManager
  {
    public PptFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories, IApplicationPpt applicationPpt,
      INotificationManager notificationManager, IFileTemplateFactory fileTemplateFactory, IOfficeSynchronization officeSynchronization,
      IFileTemplatesSettings fileTemplatesSettings)
      : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory, officeSynchronization)
    {
      PuContract.RequiresNotNull(PuContract.CheckParam(applicationPpt, "applicationPpt"));
      PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesSettings, "fileTemplatesSettings"));

      _applicationPpt = applicationPpt;
      _fileTemplatesSettings = fileTemplatesSettings;
    }

    protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
    {
      // A missing template file is ignored silently, and no feature usage is recorded for it.
      if (!File.Exists(fileTemplate.FileTemplatePath))
      {
        return;
      }

      // Passes both the "my theme" and "company theme" usage keys; the base method decides which
      // one applies.
      base.UpdateFeatureUsageForNewDocument(fileTemplate,
        new FileTemplateFeatureUsageSelectionChoice("PPT.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW",
          "PPT.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW"));

      // Opens with all three flags true, unlike the thumbnail and default-theme paths, which pass
      // true, false, false.
      _applicationPpt.OpenPresentation(fileTemplate.FileTemplatePath, true, true, true);
    }

    protected override bool CreateThumbnail(string fileTemplatePath, string thumbnailPath)
    {
      // The using block disposes the presentation after the finally block has closed it. A null
      // presentation gives false with no thumbnail.
      using (var presentation = _applicationPpt.OpenPresentation(fileTemplatePath, true, false, false))
      {
        if (presentation == null)
        {
          return false;
        }

        try
        {
          // PowerPoint slide collections start at index 1, so this exports the first slide. A
          // COMException is only logged.
          PresentationExportHelper.ExportSlideToPNG(presentation.Slides[1], thumbnailPath, SCALE_WIDTH, SCALE_HEIGHT);
        }
        catch (System.Runtime.InteropServices.COMException exception)
        {
          LogHelper.Error(exception);
        }
        finally
        {
          presentation.Close();
        }
      }

      // Still returns true when the export failed with a COMException.
      return true;
    }

    protected override System.Collections.Generic.IEnumerable<FileInfo> Filter(System.Collections.Generic.IEnumerable<FileInfo> files)
    {
      return files.Where(file => IsSupportedFile(file.FullName));
    }

    public override void ChangeDefaultFileTemplate(string fileTemplatePath, System.DateTime modificationDate, bool fromServer)
    {
      // Declared outside the try block so that the finally block can close it.
      IPresentationPpt defaultFileTemplatePresentation = null;

      // full path of the new default theme file
      string defaultFileTemplateFullPath = string.Empty;

      bool defaultThemeFileSet = false;

      try
      {
        // Returning here still runs the finally block with a null presentation, and no keyword is
        // written.
        if (!IsSupportedFile(fileTemplatePath))
        {
          return;
        }

        // Open the file
        defaultFileTemplatePresentation = _applicationPpt.OpenPresentation(fileTemplatePath, true, false, false);

        // The save format follows the source file, so the copy keeps its file type. For example,
        // when the registry lookup fails, the target is ApplicationData\Microsoft\Templates plus
        // the fixed base name plus that format's extension.
        PpSaveAsFileType format = PptFileHelper.GetSaveAsFormat(fileTemplatePath);
        defaultFileTemplateFullPath = GetDefaultTemplateLocation(format);

        defaultFileTemplatePresentation.SaveAs(defaultFileTemplateFullPath, format, MsoTriState.msoTriStateMixed);

        // Settings
        _fileTemplatesSettings.DefaultFileTemplatePath = fileTemplatePath;

        // Only server-driven changes record the path and the modification date, stored as a
        // long-date string.
        if (fromServer)
        {
          _fileTemplatesSettings.LastDefaultFileTemplatePathFromServer = fileTemplatePath;
          _fileTemplatesSettings.LastDefaultFileTemplateDateFromServer = DateTimeHelper.ToLongDate(modificationDate);
        }

        // Set only after the save and the settings writes succeed. Any exception before this point
        // becomes an error notification, and the keyword is not added.
        defaultThemeFileSet = true;

        FeatureUsageHelper.Update("PPT.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT", 1);
      }
      catch (System.Exception exception)
      {
        NotificationManager.AddErrorNotification(exception, true);
      }
      finally
      {
        // Closes the opened presentation on every path, including failure.
        defaultFileTemplatePresentation?.Close();
      }

      // Runs outside the try block, after the close, so any exception from tagging the saved copy
      // goes to the caller.
      if (defaultThemeFileSet)
        PackagePropertiesReaderWriter.AddKeywordPropertyValue(defaultFileTemplateFullPath, "SYDAREL_IS_DEFAULT_THEME_TAG");
    }

    protected override string GetDefaultFileTemplatePath()
    {
      return _fileTemplatesSettings.DefaultFileTemplatePath;
    }

    public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, System.DateTime modificationDate, bool fromServer)
    {
      var format = PptFileHelper.GetSaveAsFormat(fileTemplatePath);
      // Computes the same destination path that ChangeDefaultFileTemplate writes to, so the base
      // comparison checks that exact file.
      string templatesFilePath = GetDefaultTemplateLocation(format);

      return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, _fileTemplatesSettings, templatesFilePath);
    }

    private string GetDefaultTemplateLocation(PpSaveAsFileType saveAsFormat)
    {
      // Uses the user templates folder from the registry for the running Office version, and falls
      // back to DefaultTemplateLocation.
      if (!PuRegistry.OfficeRegistry.TryGetUserTemplatesFolderLocation(out string templateLocationFromRegistry,
          OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion))
      {
        templateLocationFromRegistry = DefaultTemplateLocation;
      }

      return Path.Combine(templateLocationFromRegistry, DEFAULT_TEMPLATE_FILE_NAME_WITHOUT_EXTENSION + PptFileHelper.GetFileExtension(saveAsFormat));
    }

    protected override int GetThumbnailHeight()
    {
      // Matches the height used by the thumbnail export in CreateThumbnail.
      return SCALE_HEIGHT;
    }

    public override bool IsSupportedFile(string fileTemplatePath)
    {
      return OfficeOpenXmlFilesHelper.IsPowerPointFile(fileTemplatePath);
    }

    public override void CheckDefaultFileTemplate()
    {
      base.CheckDefaultFileTemplate(_fileTemplatesSettings);
    }

    public override void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate)
    {
      base.SetLastDefaultFileTemplateFromServer(localPath, modificationDate, _fileTemplatesSettings);
    }

    static PptFileTemplatesManager()
    {
      DefaultTemplateLocation = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates");
    }
  }
}
