/*
 * Moves a user's library content from a legacy root into the folders the app now uses, and sorts
 * old theme previews into per-application folders. MigrateDocumentsToPuControlledFolder goes
 * through each category in a fixed order: PowerPoint templates, Excel templates, Word templates,
 * themes, tombstones, extensions, then the picture cache. A category is copied only when its
 * current path differs from the legacy one, the current folder has no top-level files, and the
 * legacy folder exists. Each Move* helper copies the folder, clears folder attributes and removes
 * nested duplicates. A failed or skipped category clears the shared legacyFullyMoved flag, which
 * keeps the legacy root from being deleted at the end. MigrateThemePreviews runs on its own and
 * removes the old shared Previews folder after it.
 */
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.IO;
using System.Linq;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.Documents
{
  /// <summary>
  /// Because zaltavan 1.7.62 did some renaming in the Documents folder, moving all Zaltavan related folders in a new subfolder,
  /// we need to migrate the user's files from the legacy folders to the new ones.
  /// </summary>
  internal static class DocumentsMigration
  {
    /// <summary>
    /// Name of the legacy root. It is placed beside the current personal documents folder, so
    /// "D:\Docs\My Zaltavan files" gives a legacy root of "D:\Docs\Zaltavan".
    /// </summary>
    private const string LEGACY_PERSONAL_DIRECTORY_NAME = "Zaltavan";
    /// <summary>
    /// Cleared, together with read-only, hidden and archive, from every folder that
    /// ChangeFolderAttributes visits.
    /// </summary>
    private const FileAttributes PINNED_ATTRIBUTE = (FileAttributes)0x80000;

    /// <summary>
    /// Resolves each library folder under the legacy root instead of the current one. This lets the
    /// migration pair legacy and current paths by the same ILibraryFolders property names. The
    /// preview-cache and shared-folder properties throw NotSupportedException, so nothing in the
    /// migration may read them.
    /// </summary>
    private class UserControlledOfficeGlobals : ILibraryFolders
    {
      #region Fields

      /// <summary>
      /// Legacy root from which every path below is built; it is set once in the constructor.
      /// </summary>
      private string legacyPersonalDocumentsPath;

      private const string PPT_TEMPLATES_FOLDER_NAME = "Templates";
      private const string PPT_TEMPLATES_CACHE_FOLDER_NAME = ".cache";
      private const string EXCEL_TEMPLATES_FOLDER_NAME = "Excel templates";
      private const string WORD_TEMPLATES_FOLDER_NAME = "Word templates";

      private const string MY_TEMPLATES_FOLDER_NAME = "My templates";
      private const string MY_TEMPLATES_FILE_NAME = "My templates.pptx";
      private const string PREVIEWS_FOLDER_NAME = "Previews";

      private const string TOMBSTONES_FOLDER_NAME = "Tombstones";
      private const string EXTENSIONS_FOLDER_NAME = "Extensions";

      private const string FREEPIK_FOLDER_NAME = "Freepik";
      private const string FREEPIK_CACHE_FOLDER_NAME = ".cache";
      private const string PICTURES_FOLDER_NAME = "Pictures";

      private const string EXCEL_STYLES_FOLDER_NAME = "Excel styles";

      #endregion

      #region ILibraryFolders Implementation

      public UserControlledOfficeGlobals(string legacyPersonalDocumentsPath)
      {
        this.legacyPersonalDocumentsPath = legacyPersonalDocumentsPath;
      }

      /// <summary>
      /// Used only as the parent of the picture and picture-cache folders below.
      /// </summary>
      private string PicturesFolder => Path.Combine(legacyPersonalDocumentsPath, PICTURES_FOLDER_NAME);

      public string TemplatesFolder => Path.Combine(legacyPersonalDocumentsPath, PPT_TEMPLATES_FOLDER_NAME);
      public string PPTTemplatesCacheFolder => Path.Combine(legacyPersonalDocumentsPath, PPT_TEMPLATES_FOLDER_NAME, PPT_TEMPLATES_CACHE_FOLDER_NAME);

      public string ExcelTemplatesFolder => Path.Combine(legacyPersonalDocumentsPath, EXCEL_TEMPLATES_FOLDER_NAME);

      public string WordTemplatesFolder => Path.Combine(legacyPersonalDocumentsPath, WORD_TEMPLATES_FOLDER_NAME);

      /// <summary>
      /// Sits inside TemplatesFolder, so a recursive copy of TemplatesFolder brings this folder
      /// along too; MovePptTemplates deals with that duplicate.
      /// </summary>
      public string MyTemplatesFolder => Path.Combine(legacyPersonalDocumentsPath, PPT_TEMPLATES_FOLDER_NAME, MY_TEMPLATES_FOLDER_NAME);
      public string MyTemplates => Path.Combine(MyTemplatesFolder, MY_TEMPLATES_FILE_NAME);

      public string TemplatesPreviewFolder => Path.Combine(TemplatesFolder, PREVIEWS_FOLDER_NAME);

      public string TombstonesFolder => Path.Combine(legacyPersonalDocumentsPath, TOMBSTONES_FOLDER_NAME);

      public string ExtensionFolder => Path.Combine(legacyPersonalDocumentsPath, EXTENSIONS_FOLDER_NAME);

      public string FreepikFolder => Path.Combine(PicturesFolder, FREEPIK_FOLDER_NAME);
      /// <summary>
      /// Sits inside FreepikFolder; MoveFreepikFolder copies it first and deletes it before copying
      /// its parent.
      /// </summary>
      public string FreepikCacheFolder => Path.Combine(FreepikFolder, FREEPIK_CACHE_FOLDER_NAME);

      /// <summary>
      /// Any reader gets NotSupportedException; the migration never asks for these paths.
      /// </summary>
      public string LocalImagesPreviewCacheFolder => throw new NotSupportedException();
      public string LocalIconsPreviewCacheFolder => throw new NotSupportedException();

      public string ExcelStylesFolderPath => Path.Combine(legacyPersonalDocumentsPath, EXCEL_STYLES_FOLDER_NAME);

      public string SharedPicturesFolderPath => throw new NotSupportedException();
      public string SharedIconsFolderPath => throw new NotSupportedException();
      #endregion
    }

    /// <summary>
    /// Expects the current destination folders to exist. The emptiness checks call
    /// Directory.EnumerateFiles outside any try block, and that call throws on a missing folder.
    /// Only top-level files count, so a destination that holds only subfolders is treated as empty
    /// and gets filled.
    /// </summary>
    public static void MigrateDocumentsToPuControlledFolder(IApplicationPaths applicationPaths, ILibraryFolders libraryFolders, IFileTemplatesDirectories fileTemplatesDirectories, INotificationManager notificationManager)
    {
      // Logs the exception with a message shown to the user. It also queues an error notification
      // whose text includes the exception message. It is called from every category's catch block
      // and from the final cleanup.
      void NotifyError(Exception error)
      {
        LogHelper.Error(error, showMessage: true);
        notificationManager.AddNotification(
           new Notification(
               String.Format(
                 Translations.NOTIFICATION_TEXT_ZALTAVAN_TRIED_TO_MOVE_THE_LIBRARY_FILES_TO_A_MORE_SUITABLE_DESTINATION_BUT_THE_OPERATION_FAILED_COLON_X_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                   error.Message),
               Translations.NOTIFICATION_TITLE_ZALTAVAN_TRIED_TO_MOVE_THE_LIBRARY_FILES_TO_A_MORE_SUITABLE_DESTINATION_BUT_THE_OPERATION_FAILED_COLON_X_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
               NotificationType.Error),
           true);
      }

      // The legacy root is a sibling of the current personal documents folder, taken from that
      // folder's parent directory. Example: "D:\Docs\My Zaltavan files" gives "D:\Docs\Zaltavan".
      string legacyPersonalDocumentsDir = Path.Combine(new DirectoryInfo(applicationPaths.PersonalDocumentsFolderPath).Parent.FullName, LEGACY_PERSONAL_DIRECTORY_NAME);



      // Both legacy providers share this root, so each comparison below pairs the same category in
      // its legacy and current location.
      var legacyLibraryFolders = new UserControlledOfficeGlobals(legacyPersonalDocumentsDir);
      var legacyFilesTemplates = new UserControlledFileTemplatesDirectories(legacyPersonalDocumentsDir);

      

      LogHelper.Trace("Starting migration to user controlled folder");

      // make sure the personal document folder is created already
      DirectoryHelper.CreateDirectory(applicationPaths.PersonalDocumentsFolderPath);

      // Only picks which trace message is written at the end; it does not affect cleanup.
      bool movedAnyDirectory = false;
      // Cleared when a category is left behind in the legacy root, which must then be kept.
      bool legacyFullyMoved = true;
      // When both paths are the same there is nothing to move, and the category is skipped without
      // touching legacyFullyMoved. This block folds the emptiness and legacy-existence checks into
      // one condition. If the current folder is empty but the legacy folder is missing, the
      // else-if also fails, which gives the same result as the nested form used below. A current
      // folder that already holds files while the legacy folder still exists keeps the legacy root
      // on disk.
      if (libraryFolders.TemplatesFolder != legacyLibraryFolders.TemplatesFolder)
      {
        // Example: an empty current Templates folder and an existing legacy
        // "D:\Docs\Zaltavan\Templates" lead to a copy. If that copy throws, the error is notified
        // and the legacy root is kept.
        if (!Directory.EnumerateFiles(libraryFolders.TemplatesFolder).Any() && Directory.Exists(legacyLibraryFolders.TemplatesFolder))
        {
          movedAnyDirectory = true;
          try
          {
            MovePptTemplates(libraryFolders, legacyLibraryFolders);
          }
          catch (Exception ex)
          {
            legacyFullyMoved = false;
            NotifyError(ex);
          }
        }
        else if (Directory.Exists(legacyLibraryFolders.TemplatesFolder))
        {
          legacyFullyMoved = false;
        }
      }

      // Same pattern as the PowerPoint block, written as nested ifs. An empty destination with no
      // legacy folder does nothing, while a non-empty destination with a legacy folder blocks the
      // final cleanup.
      if (libraryFolders.ExcelTemplatesFolder != legacyLibraryFolders.ExcelTemplatesFolder)
      {
        if (!Directory.EnumerateFiles(libraryFolders.ExcelTemplatesFolder).Any())
        {
          if (Directory.Exists(legacyLibraryFolders.ExcelTemplatesFolder))
          {
            movedAnyDirectory = true;
            try
            {
              MoveExcelTemplates(libraryFolders, legacyLibraryFolders);
            }
            catch (Exception ex)
            {
              legacyFullyMoved = false;
              NotifyError(ex);
            }
          }
        }
        else if (Directory.Exists(legacyLibraryFolders.ExcelTemplatesFolder))
        {
          legacyFullyMoved = false;
        }
      }

      if (libraryFolders.WordTemplatesFolder != legacyLibraryFolders.WordTemplatesFolder)
      {
        if (!Directory.EnumerateFiles(libraryFolders.WordTemplatesFolder).Any())
        {
          if (Directory.Exists(legacyLibraryFolders.WordTemplatesFolder))
          {
            movedAnyDirectory = true;
            try
            {
              MoveWordTemplates(libraryFolders, legacyLibraryFolders);
            }
            catch (Exception ex)
            {
              legacyFullyMoved = false;
              NotifyError(ex);
            }
          }
        }
        else if (Directory.Exists(legacyLibraryFolders.WordTemplatesFolder))
        {
          legacyFullyMoved = false;
        }
      }

      // Themes are compared through the file-template directory providers rather than
      // ILibraryFolders, so the legacy side is rooted at legacyFilesTemplates.
      if (fileTemplatesDirectories.GetFileTemplateDirectoryPath() != legacyFilesTemplates.GetFileTemplateDirectoryPath())
      {
        if (!Directory.EnumerateFiles(fileTemplatesDirectories.GetFileTemplateDirectoryPath()).Any())
        {
          if (Directory.Exists(legacyFilesTemplates.GetFileTemplateDirectoryPath()))
          {
            movedAnyDirectory = true;
            try
            {
              MoveThemesTemplates(fileTemplatesDirectories, legacyFilesTemplates);
            }
            catch (Exception ex)
            {
              legacyFullyMoved = false;
              NotifyError(ex);
            }
          }
        }
        else if (Directory.Exists(legacyFilesTemplates.GetFileTemplateDirectoryPath()))
        {
          legacyFullyMoved = false;
        }
      }

      // Tombstones and extensions follow the same rule: copy into an empty destination, or keep
      // the legacy root when the destination already has files.
      if (libraryFolders.TombstonesFolder != legacyLibraryFolders.TombstonesFolder)
      {
        if (!Directory.EnumerateFiles(libraryFolders.TombstonesFolder).Any())
        {
          if (Directory.Exists(legacyLibraryFolders.TombstonesFolder))
          {
            movedAnyDirectory = true;
            try
            {
              MoveTombstonesFolder(libraryFolders, legacyLibraryFolders);
            }
            catch (Exception ex)
            {
              legacyFullyMoved = false;
              NotifyError(ex);
            }
          }
        }
        else if (Directory.Exists(legacyLibraryFolders.TombstonesFolder))
        {
          legacyFullyMoved = false;
        }
      }

      if (libraryFolders.ExtensionFolder != legacyLibraryFolders.ExtensionFolder)
      {
        if (!Directory.EnumerateFiles(libraryFolders.ExtensionFolder).Any())
        {
          if (Directory.Exists(legacyLibraryFolders.ExtensionFolder))
          {
            movedAnyDirectory = true;
            try
            {
              MoveExtensionsFolder(libraryFolders, legacyLibraryFolders);
            }
            catch (Exception ex)
            {
              legacyFullyMoved = false;
              NotifyError(ex);
            }
          }
        }
        else if (Directory.Exists(legacyLibraryFolders.ExtensionFolder))
        {
          legacyFullyMoved = false;
        }
      }

      // The emptiness check and the legacy-existence check before the copy look at the cache
      // folder. The branch that keeps the legacy root tests the parent picture folder instead.
      if (libraryFolders.FreepikCacheFolder != legacyLibraryFolders.FreepikCacheFolder)
      {
        if (!Directory.EnumerateFiles(libraryFolders.FreepikCacheFolder).Any())
        {
          if (Directory.Exists(legacyLibraryFolders.FreepikCacheFolder))
          {
            movedAnyDirectory = true;
            try
            {
              MoveFreepikFolder(libraryFolders, legacyLibraryFolders);
            }
            catch (Exception ex)
            {
              legacyFullyMoved = false;
              NotifyError(ex);
            }
          }
        }
        else if (Directory.Exists(legacyLibraryFolders.FreepikFolder))
        {
          legacyFullyMoved = false;
        }
      }

      // finally, clean the old library folders
      if (legacyFullyMoved && Directory.Exists(legacyPersonalDocumentsDir))
      {
        try
        {
          // Deletes the whole legacy root only when no move was skipped for a non-empty
          // destination and none failed.
          CleanLegacyFolder(legacyPersonalDocumentsDir);
        }
        catch (Exception ex)
        {
          NotifyError(ex);
        }
      }

      // Only the trace text differs. A run that only cleaned an already-moved legacy root still
      // logs "Migration not required."
      if (movedAnyDirectory)
      {
        LogHelper.Trace("Migration done!");
      }
      else
      {
        LogHelper.Trace("Migration not required.");
      }
    }


    /// <summary>
    /// Copies the whole legacy templates tree with overwrite turned off and clears folder
    /// attributes on the result. If a legacy "My templates" folder exists, it is then copied to the
    /// current MyTemplatesFolder. After that, the folder of the same name that the recursive copy
    /// placed inside the new Templates folder is deleted. The legacy files themselves stay until
    /// CleanLegacyFolder runs at the end.
    /// </summary>
    private static void MovePptTemplates(ILibraryFolders libraryFolders, UserControlledOfficeGlobals legacy)
    {
      LogHelper.Trace("Moving ppt templates");
      // copy all the PPTX templates paths
      DirectoryHelper.CopyDirectory(legacy.TemplatesFolder, libraryFolders.TemplatesFolder, recursive: true, overwrite: false);
      ChangeFoldersAttributes(libraryFolders.TemplatesFolder);

      if (Directory.Exists(legacy.MyTemplatesFolder))
      {
        // copy files inside their own folder
        DirectoryHelper.CopyDirectory(legacy.MyTemplatesFolder, libraryFolders.MyTemplatesFolder, recursive: true, overwrite: false);
        CleanLibraryFolders(libraryFolders.TemplatesFolder, legacy.MyTemplatesFolder);
      }
    }

    /// <summary>
    /// Plain recursive copy without overwrite, followed by attribute clearing on the destination
    /// tree; the Word, tombstones and extensions moves work the same way.
    /// </summary>
    private static void MoveExcelTemplates(ILibraryFolders libraryFolders, UserControlledOfficeGlobals legacy)
    {
      LogHelper.Trace("Moving excel templates");
      DirectoryHelper.CopyDirectory(legacy.ExcelTemplatesFolder, libraryFolders.ExcelTemplatesFolder, recursive: true, overwrite: false);
      ChangeFoldersAttributes(libraryFolders.ExcelTemplatesFolder);
    }

    private static void MoveWordTemplates(ILibraryFolders libraryFolders, UserControlledOfficeGlobals legacy)
    {
      LogHelper.Trace("Moving word templates");
      DirectoryHelper.CopyDirectory(legacy.WordTemplatesFolder, libraryFolders.WordTemplatesFolder, recursive: true, overwrite: false);
      ChangeFoldersAttributes(libraryFolders.WordTemplatesFolder);

    }

    /// <summary>
    /// Copies the legacy Themes tree and clears its folder attributes. It then deletes the "My
    /// themes" subfolder that came along with that copy. Last, it copies the legacy "My themes" to
    /// the current user theme directory. Example: legacy "D:\Docs\Zaltavan\Themes\My themes" ends
    /// up at GetUserFileTemplateDirectoryPath(). No attribute clearing runs on that last copy.
    /// </summary>
    private static void MoveThemesTemplates(IFileTemplatesDirectories fileTemplatesDirectories, IFileTemplatesDirectories legacyFileTemplates)
    {
      LogHelper.Trace("Moving themes templates");
      string legacyFileTemplateDirectoryPath = legacyFileTemplates.GetFileTemplateDirectoryPath();
      string legacyUserFileTemplateDirectoryPath = legacyFileTemplates.GetUserFileTemplateDirectoryPath();
      string fileTemplateDirectoryPath = fileTemplatesDirectories.GetFileTemplateDirectoryPath();
      string userFileTemplateDirectoryPath = fileTemplatesDirectories.GetUserFileTemplateDirectoryPath();
      DirectoryHelper.CopyDirectory(legacyFileTemplateDirectoryPath, fileTemplateDirectoryPath, recursive: true, overwrite: false);
      ChangeFoldersAttributes(fileTemplateDirectoryPath);
      CleanLibraryFolders(fileTemplateDirectoryPath, legacyUserFileTemplateDirectoryPath);
      DirectoryHelper.CopyDirectory(legacyUserFileTemplateDirectoryPath, userFileTemplateDirectoryPath, recursive: true, overwrite: false);
    }

    private static void MoveTombstonesFolder(ILibraryFolders libraryFolders, UserControlledOfficeGlobals legacy)
    {
      LogHelper.Trace("Moving tombstones");
      DirectoryHelper.CopyDirectory(legacy.TombstonesFolder, libraryFolders.TombstonesFolder, recursive: true, overwrite: false);
      ChangeFoldersAttributes(libraryFolders.TombstonesFolder);
    }

    private static void MoveExtensionsFolder(ILibraryFolders libraryFolders, UserControlledOfficeGlobals legacy)
    {
      LogHelper.Trace("Moving extensions");
      DirectoryHelper.CopyDirectory(legacy.ExtensionFolder, libraryFolders.ExtensionFolder, recursive: true, overwrite: false);
      ChangeFoldersAttributes(libraryFolders.ExtensionFolder);
    }

    /// <summary>
    /// Copies the legacy picture cache first and clears its attributes. It then deletes the legacy
    /// cache, so the following recursive copy of the whole legacy picture folder no longer contains
    /// it. That step order keeps the cache from being copied twice.
    /// </summary>
    private static void MoveFreepikFolder(ILibraryFolders libraryFolders, UserControlledOfficeGlobals legacy)
    {
      LogHelper.Trace("Moving freepik");
      DirectoryHelper.CopyDirectory(legacy.FreepikCacheFolder, libraryFolders.FreepikCacheFolder, recursive: true, overwrite: false);
      ChangeFoldersAttributes(libraryFolders.FreepikCacheFolder);
      CleanLegacyFolder(legacy.FreepikCacheFolder);
      DirectoryHelper.CopyDirectory(legacy.FreepikFolder, libraryFolders.FreepikFolder, recursive: true, overwrite: false);
    }



    /// <summary>
    /// Only the last path segment of the second argument is used. Example: newFolder "X\Templates"
    /// and "L\Templates\My templates" delete "X\Templates\My templates" recursively.
    /// </summary>
    private static void CleanLibraryFolders(string newFolder, string userDefinedLibraryFolder)
    {
      DirectoryInfo legacyDirInfo = new DirectoryInfo(userDefinedLibraryFolder);
      DirectoryHelper.Delete(Path.Combine(newFolder, legacyDirInfo.Name), recursive: true);
    }

    /// <summary>
    /// Attributes are cleared on the whole tree before the recursive delete. This method serves
    /// both the final legacy-root cleanup and the picture-cache move.
    /// </summary>
    private static void CleanLegacyFolder(string legacyFolder)
    {
      ChangeFoldersAttributes(legacyFolder);
      DirectoryHelper.Delete(legacyFolder, recursive: true);
    }

    private static void ChangeFoldersAttributes(string folder)
    {
      DirectoryInfo subfolderInfo = new DirectoryInfo(folder);
      ChangeFolderAttributes(subfolderInfo);
    }

    /// <summary>
    /// Depth-first: every subfolder is handled before the folder itself. A failure to change one
    /// folder's attributes is logged and does not stop its siblings. A failure while listing
    /// subfolders is not caught here and reaches the caller. Only folders are changed, never the
    /// files in them.
    /// </summary>
    private static void ChangeFolderAttributes(DirectoryInfo folderInfo)
    {
      foreach (DirectoryInfo subDir in folderInfo.EnumerateDirectories())
      {
        ChangeFolderAttributes(subDir);
      }

      try
      {
        // remove pinned attribute
        folderInfo.Attributes &= ~PINNED_ATTRIBUTE;

        // remove read-only, hidden and archive attributes
        folderInfo.Attributes &= ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.Archive);
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex, content: $"Moving: '{folderInfo.FullName}' to a new folder was unsuccessful. This is because onedrive has some sparse attributes stored in it. " +
                                     "Please manually check out the selected folder in the finder window", showMessage: true);
      }
    }

    /// <summary>
    /// As from ZaltaVan 1.7.62, we have decided to implement a new architecture for the preview folder. Each file
    /// template is linked to an existing or a default preview file
    /// </summary>
    public static void MigrateThemePreviews(IFileTemplatesDirectories fileTemplatesDirectories, IUserSettingsManagerPu userSettings)
    {
      // Returns early when the themes folder has no "Previews" subfolder. Because that folder is
      // deleted at the end, later runs find nothing to do.
      string menuDesignPreviewFolder = Path.Combine(fileTemplatesDirectories.GetFileTemplateDirectoryPath(), "Previews");
      if (!Directory.Exists(menuDesignPreviewFolder))
      {
        return;
      }

      string menuDesignPreviewPptsFolder = Path.Combine(fileTemplatesDirectories.GetFileTemplateDirectoryPath(), "Ppt previews");
      string menuDesignPreviewExcelsFolder = Path.Combine(fileTemplatesDirectories.GetFileTemplateDirectoryPath(), "Excel previews");
      string menuDesignPreviewWordsFolder = Path.Combine(fileTemplatesDirectories.GetFileTemplateDirectoryPath(), "Word previews");
      // User previews were kept one level down, in Previews\My previews.
      string menuDesignPreviewUserFolder = Path.Combine(menuDesignPreviewFolder, "My previews");

      try
      {
        // Directory.CreateDirectory also creates the per-application parent folders, and it does
        // not fail when they already exist.
        Directory.CreateDirectory(Path.Combine(menuDesignPreviewPptsFolder, "My previews"));
        Directory.CreateDirectory(Path.Combine(menuDesignPreviewExcelsFolder, "My previews"));
        DirectoryInfo menuDesignPreviewWordsFolderInfo = Directory.CreateDirectory(Path.Combine(menuDesignPreviewWordsFolder, "My previews"));

        foreach (var fileTemplate in fileTemplatesDirectories.GetAllFileTemplates())
        {
          // A preview matches a template by file name without extension, so template "Blue.potx"
          // matches preview "Blue.png". The shared folder is searched first. If nothing matches
          // there, the user folder is searched and any match found is marked as a user preview.
          string expectedMatch = Directory.EnumerateFiles(menuDesignPreviewFolder).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileNameWithoutExtension(fileTemplate.Name));
          bool isUserFile = false;
          if (expectedMatch == null)
          {
            if (Directory.Exists(menuDesignPreviewUserFolder))
            {
              expectedMatch = Directory.EnumerateFiles(menuDesignPreviewUserFolder).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileNameWithoutExtension(fileTemplate.Name));
              isUserFile = true;
            }
          }

          if (expectedMatch != null)
          {
            bool fileTypeFlag;
            // The first application check that succeeds picks the target folder. A template that
            // none of them recognise gets no copy.
            if (OfficeOpenXmlFilesHelper.IsPowerPointFile(fileTemplate.FullName, out fileTypeFlag))
            {
              string newPreview = isUserFile ? Path.Combine(menuDesignPreviewPptsFolder, "My previews", Path.GetFileName(expectedMatch)) : Path.Combine(menuDesignPreviewPptsFolder, Path.GetFileName(expectedMatch));
              // An existing preview is never overwritten, so a second run leaves copied files as
              // they are.
              if (!File.Exists(newPreview))
              {
                File.Copy(expectedMatch, newPreview);
              }
            }
            else if (OfficeOpenXmlFilesHelper.IsExcelFile(fileTemplate.FullName, out fileTypeFlag))
            {
              string newPreview = isUserFile ? Path.Combine(menuDesignPreviewExcelsFolder, "My previews", Path.GetFileName(expectedMatch)) : Path.Combine(menuDesignPreviewExcelsFolder, Path.GetFileName(expectedMatch));
              if (!File.Exists(newPreview))
              {
                File.Copy(expectedMatch, newPreview);
              }
            }
            else if (OfficeOpenXmlFilesHelper.IsWordFile(fileTemplate.FullName, ref fileTypeFlag))
            {
              string newPreview = isUserFile ? Path.Combine(menuDesignPreviewWordsFolder, "My previews", Path.GetFileName(expectedMatch)) : Path.Combine(menuDesignPreviewWordsFolder, Path.GetFileName(expectedMatch));
              if (!File.Exists(newPreview))
              {
                File.Copy(expectedMatch, newPreview);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Any failure stops the remaining templates; it is logged and shown to the user.
        LogHelper.Error(ex, showMessage: true);
      }


      // finally delete unused folder
      DirectoryHelper.Delete(menuDesignPreviewFolder, recursive: true);
    }
  }
}
