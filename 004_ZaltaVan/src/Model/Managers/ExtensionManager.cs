/*
 * Finds, loads, downloads and prunes library extension DLLs kept in a single extension folder. A
 * file name must start with one of the known prefixes, may have optional dotted letter-only parts,
 * and must end with a fixed-width timestamp before .dll; this same pattern decides what is loaded
 * and what is deleted. DownloadExtensionsIfNeeded picks the server definitions that are missing on
 * disk and hands them to the downloader. The downloader's completion callback shows notifications,
 * removes outdated or invalid files and sends each downloaded extension type through the
 * messenger. The Get*Extensions methods load matching assemblies, create their TemplateExtension
 * type and keep the results in static lists until forceUpdate asks for a reload.
 */
using System;
using System.IO;
using System.Linq;
using DownloadContext = ZaltaVan.Model.Download.DownloadContext;
using FileHelper = PuCommon.Model.IO.FileHelper;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using System.Reflection;
using System.Text.RegularExpressions;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.ViewModels.Managers;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using System.Collections.Generic;

namespace ZaltaVan.Model.Managers;

public class ExtensionManager
{
   /// <summary>
   /// Name prefixes of the six extension families; a file or server name belongs to a family when
   /// it starts with one of these.
   /// </summary>
   public const string PU_TEMPLATES_EXTENSION = "PuTemplatesExtension";
   public const string PU_MAPS_EXTENSION = "PuMapsExtension";
   public const string PU_ICONS_EXTENSION = "PuIconsExtension";
   public const string PU_PICTURE_ICONS_EXTENSION = "PuPictureIconsExtension";
   public const string PU_PICTURES_EXTENSION = "PuPicturesExtension";
   public const string PU_CHARTS_EXTENSION = "PuChartsExtension";

   /// <summary>
   /// Same values as the family prefixes, kept under separate names; the same strings also appear
   /// in PuExtensions as exact names.
   /// </summary>
   public const string PU_TEMPLATES_EXTENSION_INSTANCE = "PuTemplatesExtension";
   public const string PU_MAPS_EXTENSION_INSTANCE = "PuMapsExtension";
   public const string PU_CHARTS_EXTENSION_INSTANCE = "PuChartsExtension";

   /// <summary>
   /// Exact names of the icon variants, matched whole by IsPuExtension rather than by prefix.
   /// </summary>
   public const string PU_ICONS_EXTENSION_FLAT_DESIGN = "PuIconsExtension.FlatDesign";
   public const string PU_ICONS_EXTENSION_COLOR_DESIGN = "PuIconsExtension.ColorDesign";
   public const string PU_ICONS_EXTENSION_LINE_DESIGN = "PuIconsExtension.LineDesign";
   public const string PU_ICONS_EXTENSION_WIREFRAMES = "PuIconsExtension.Wireframes";

   /// <summary>
   /// Picture-icon variant names, also listed in PuExtensions for exact matching.
   /// </summary>
   public const string PU_PICTURE_ICONS_EXTENSION_FLAGS = "PuPictureIconsExtension.Flags";
   public const string PU_PICTURE_ICONS_EXTENSION_FLAT_DESIGN = "PuPictureIconsExtension.FlatDesign";
   public const string PU_PICTURE_ICONS_EXTENSION_COLOR_DESIGN = "PuPictureIconsExtension.ColorDesign";
   public const string PU_PICTURE_ICONS_EXTENSION_ILLUSTRATIONS = "PuPictureIconsExtension.Illustrations";
   public const string PU_PICTURE_ICONS_EXTENSION_MODERN_THEME = "PuPictureIconsExtension.ModernTheme";

   /// <summary>
   /// Per-family caches filled on first use by the Get*Extensions methods. Null means not loaded
   /// yet, and forceUpdate replaces them. _allIconsExtensions is the Order-sorted union of the icon
   /// and picture-icon caches.
   /// </summary>
   private static List<IPuLibraryExtension> _allIconsExtensions;
   private static List<IPuLibraryExtension> _iconsExtensions;
   private static List<IPuLibraryExtension> _pictureIconsExtensions;
   private static List<IPuLibraryExtension> _picturesExtensions;
   private static List<IPuLibraryExtension> _templatesExtensions;
   private static List<IPuLibraryExtension> _mapsExtensions;
   private static List<IPuLibraryExtension> _chartsExtensions;

   /// <summary>
   /// Prefixes scanned on disk and tested by IsExtension and the file-name pattern. No prefix is a
   /// prefix of another, so a file counts under at most one family.
   /// </summary>
   private static readonly List<string> ExtensionsPrefixes = new List<string>
   {
      PU_TEMPLATES_EXTENSION,
      PU_MAPS_EXTENSION,
      PU_CHARTS_EXTENSION,
      PU_ICONS_EXTENSION,
      PU_PICTURE_ICONS_EXTENSION,
      PU_PICTURES_EXTENSION
   };

   /// <summary>
   /// Exact names accepted by IsPuExtension. The icon families appear only through their variants,
   /// so the bare icon and picture-icon prefixes are absent, and so is the pictures prefix.
   /// </summary>
   private static readonly List<string> PuExtensions = new List<string>
   {
      PU_TEMPLATES_EXTENSION, PU_MAPS_EXTENSION, PU_CHARTS_EXTENSION,
      PU_ICONS_EXTENSION_FLAT_DESIGN,
      PU_ICONS_EXTENSION_COLOR_DESIGN,
      PU_ICONS_EXTENSION_LINE_DESIGN,
      PU_ICONS_EXTENSION_WIREFRAMES,
      PU_PICTURE_ICONS_EXTENSION_FLAGS,
      PU_PICTURE_ICONS_EXTENSION_FLAT_DESIGN,
      PU_PICTURE_ICONS_EXTENSION_COLOR_DESIGN, PU_PICTURE_ICONS_EXTENSION_ILLUSTRATIONS,
      PU_PICTURE_ICONS_EXTENSION_MODERN_THEME
   };

   /// <summary>
   /// Full file-name pattern: a known prefix, any number of dot-separated letter-only parts, an
   /// underscore, a four-two-two digit date and a two-two-two digit time joined by dashes and an
   /// underscore, then .dll. For example, PuIconsExtension.FlatDesign_2020-10-15_00-38-09.dll
   /// matches; a dotted part with digits or a missing stamp does not.
   /// </summary>
   private static readonly string EXTENSION_REGEX_PATTERN = @"^(" + string.Join("|", ExtensionsPrefixes) +
                                                            @")(\.[a-zA-Z]+)*" +
                                                            @"_[0-9]{4}-[0-9]{2}-[0-9]{2}_[0-9]{2}-[0-9]{2}-[0-9]{2}\.dll$";

   /// <summary>
   /// Returns the configured extension folder, or a fixed debug folder when the debug flag is set;
   /// callers treat a null or empty result as no folder and do nothing.
   /// </summary>
   private static string GetExtensionFolder()
   {
      string extensionFolder = OfficeGlobals.Instance.ExtensionFolder;

      if (ConstantsForDebug.ExtensionDebugFolder)
      {
         extensionFolder =
            @"P:\tmp";
      }

      return extensionFolder;
   }

   /// <summary>
   /// Collects matching files for each family prefix in turn; since no prefix overlaps another, no
   /// file is listed twice.
   /// </summary>
   private static List<string> GetSimilarAssemblies()
   {
      List<string> files = new List<string>();

      foreach (string extensionsPrefix in ExtensionsPrefixes)
      {
         files.AddRange(GetSimilarAssemblies(extensionsPrefix));
      }

      return files;
   }

   /// <summary>
   /// Tests a bare file name against the full pattern, ignoring case; a new Regex is built on every
   /// call.
   /// </summary>
   internal static bool IsValidExtension(string extensionName)
   {
      Regex expression = new Regex(EXTENSION_REGEX_PATTERN, RegexOptions.IgnoreCase);
      return expression.IsMatch(extensionName);
   }

   /// <summary>
   /// Lists files in the extension folder whose names start with the given prefix (case-sensitive)
   /// and match the full pattern. An empty folder setting gives an empty list.
   /// </summary>
   private static List<string> GetSimilarAssemblies(string extensionName)
   {
      List<string> assemblies = new List<string>();
      string extensionFolder = GetExtensionFolder();

      if (string.IsNullOrEmpty(extensionFolder))
      {
         return new List<string>();
      }

      // Whole paths are sorted descending, so files that differ only in their zero-padded stamp
      // come newest first, for example the 2021 stamp of a name before its 2020 stamp.
      foreach (string file in Directory.GetFiles(extensionFolder).OrderByDescending(f => f))
      {
         string fileName = Path.GetFileName(file);

         if (fileName.StartsWith(extensionName))
         {
            if (IsValidExtension(fileName))
            {
               assemblies.Add(file);
            }
         }
      }

      return assemblies;
   }

   /// <summary>
   /// True when the name starts with any family prefix. Unlike IsValidExtension, it ignores the
   /// rest of the name; value must not be null.
   /// </summary>
   public static bool IsExtension(string value)
   {
      return ExtensionsPrefixes.Any(value.StartsWith);
   }

   /// <summary>
   /// Maps a name to its family by prefix. The checks can run in any order because no prefix
   /// overlaps another, and any other name yields None.
   /// </summary>
   public static ExtensionType GetExtensionType(string value)
   {
      if (value.StartsWith(PU_ICONS_EXTENSION))
      {
         return ExtensionType.Icons;
      }

      if (value.StartsWith(PU_PICTURE_ICONS_EXTENSION))
      {
         return ExtensionType.PictureIcons;
      }

      if (value.StartsWith(PU_PICTURES_EXTENSION))
      {
         return ExtensionType.Pictures;
      }

      if (value.StartsWith(PU_TEMPLATES_EXTENSION))
      {
         return ExtensionType.Templates;
      }

      if (value.StartsWith(PU_MAPS_EXTENSION))
      {
         return ExtensionType.Maps;
      }

      if (value.StartsWith(PU_CHARTS_EXTENSION))
      {
         return ExtensionType.Charts;
      }

      return ExtensionType.None;
   }

   /// <summary>
   /// Builds the list of server extensions not yet on disk and starts their download; lazy ones are
   /// included only when takeLazyDownload is set. Debug flags, the user setting that blocks
   /// downloads, and a null or empty server list all end the call before anything is queued.
   /// </summary>
   public static void DownloadExtensionsIfNeeded(IMessenger messenger, bool takeLazyDownload = false)
   {
      if (ConstantsForDebug.ExtensionDebugFolder || ConstantsForDebug.DoNotDownloadExtension)
      {
         return;
      }

      if (UserSettings.UserSettingsManagerPu.Instance.PreventExtensionsDownload)
      {
         return;
      }

      if (ServerManager.Instance.Extensions == null || ServerManager.Instance.Extensions.Count == 0)
      {
         return;
      }

      List<PuExtensionDefinition> extensionDefinitions = new List<PuExtensionDefinition>();

      foreach (PuExtensionServerDefinition extension in ServerManager.Instance.Extensions)
      {
         // Server names outside the known families are logged and skipped.
         if (!IsExtension(extension.Name))
         {
            LogHelper.Information($"{extension.Name} is not an extension." +
                                  $" It will not be downloaded.");
            continue;
         }

         // Only definitions whose local file is absent are queued; an existing file is left for
         // DeleteOldExtensions to judge.
         if (!File.Exists(extension.LocalPath))
         {
            if (extension.IsLazyDownload)
            {
               if (takeLazyDownload)
               {
                  extensionDefinitions.Add(extension);
               }
            }
            else
            {
               extensionDefinitions.Add(extension);
            }
         }
      }

      try
      {
         // Every queued definition becomes a downloadable item; the list may be empty and is still
         // handed to the downloader.
         List<IDownloadableFile> extensionDefinitionViewModels = extensionDefinitions
            .Select<PuExtensionDefinition, IDownloadableFile>(p => DownloadFileViewModelFactory.Create(p, true))
            .ToList();

         // The completion callback also receives the original definitions, so NotifyNewExtensions
         // can map downloaded names back to extension types. Exceptions raised while setting up
         // the download are logged and not rethrown.
         DownloadFilesHelper.Instance.DownloadFiles(extensionDefinitionViewModels, takeLazyDownload,
             DownloadContext.Extension, true,
             downloadFilesView =>
             {
                DownloadCompleted(downloadFilesView, extensionDefinitionViewModels, takeLazyDownload,
                    extensionDefinitions, messenger);
             });
      }
      catch (Exception e)
      {
         LogHelper.Error(e);
      }
   }

   /// <summary>
   /// Completion handler for the downloader. A forbidden download on a library path is reported as
   /// a locked-server error. A lazy request with nothing queued tells the user that all optional
   /// libraries are already present. Old and invalid files are pruned in every case, even when the
   /// result is null; type messages are sent only when both a result and a messenger exist.
   /// </summary>
   private static void DownloadCompleted(IDownloadFileResult downloadFileResult,
       List<IDownloadableFile> downloadableFiles,
       bool takeLazyDownload, List<PuExtensionDefinition> extensionDefinitions, IMessenger messenger)
   {
      if (downloadFileResult != null && downloadFileResult.HasDownloadFailedForbidden)
      {
         // Only forbidden failures whose server path contains the library marker raise the
         // locked-server notification; other forbidden failures are silent here.
         if (downloadFileResult.FailedForbiddenDownloadFiles.Any(df => df.ServerPath.Contains(PuConstants.LIBRARY_FOR)))
         {
            NotificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_THE_ZALTAVAN_SERVER_IS_LOCKED_BY_YOUR_ORGANIZATION_PLEASE_CONTACT_US_TO_UNLOCK_THE_LIBRARY,
                Translations.NOTIFICATION_TITLE_THE_ZALTAVAN_SERVER_IS_LOCKED_BY_YOUR_ORGANIZATION_PLEASE_CONTACT_US_TO_UNLOCK_THE_LIBRARY,
                NotificationType.Error,
                Notifications.Actions.ContactUs, 7));
         }
      }
      else if (downloadableFiles.Count == 0 & takeLazyDownload)
      {
         NotificationManager.AddNotification(new Notification(
             Translations.NOTIFICATION_TEXT_YOU_ALREADY_HAVE_DOWNLOADED_ALL_OPTIONAL_LIBRARIES,
             Translations.NOTIFICATION_TITLE_YOU_ALREADY_HAVE_DOWNLOADED_ALL_OPTIONAL_LIBRARIES,
             NotificationType.Information,
             7));
      }

      // Runs after the download, so a newer file just fetched can replace its older local copy.
      DeleteOldExtensions();

      if (downloadFileResult == null || messenger == null)
      {
         return;
      }

      NotifyNewExtensions(downloadFileResult.SuccessfullyDownloadedFiles, extensionDefinitions, messenger);
   }

   /// <summary>
   /// For each successfully downloaded file, finds the definitions with the same name and sends
   /// each distinct ExtensionType once as a message; two definitions with the same name and type
   /// give a single message for that file.
   /// </summary>
   private static void NotifyNewExtensions(IEnumerable<DownloadFile> successfullyDownloadedFiles,
       List<PuExtensionDefinition> extensionDefinitions, IMessenger messenger)
   {
      foreach (DownloadFile downloaded in successfullyDownloadedFiles)
      {
         List<PuExtensionDefinition> extensionsDownloaded =
             extensionDefinitions.FindAll(e => e.Name == downloaded.Name);
         IEnumerable<ExtensionType> types = extensionsDownloaded.Select(e => e.ExtensionType).Distinct();

         foreach (ExtensionType extensionType in types)
         {
            messenger.Send(extensionType);
         }
      }
   }

   /// <summary>
   /// Compares local extension files with the server list by name. A local name the server no
   /// longer lists has its file deleted. When the server's file for that name is also on disk, the
   /// older one is deleted: the local file if the server date is later, otherwise the server path
   /// if the dates differ; equal dates keep both. Delete errors are swallowed, and an empty server
   /// list skips everything here, including DeleteInvalidExtensions.
   /// </summary>
   private static void DeleteOldExtensions()
   {
      Dictionary<string, PuExtensionDefinition> serverByLocalName = new Dictionary<string, PuExtensionDefinition>();

      foreach (PuExtensionServerDefinition serverDefinition in ServerManager.Instance.Extensions)
      {
         // Keyed by name, so a repeated server name keeps its last definition.
         serverByLocalName[serverDefinition.Name] = serverDefinition;
      }

      if (serverByLocalName.Count == 0)
      {
         return;
      }

      List<PuExtensionLocalDefinition> oldExtensionDefinitions = GetLocalExtensionDefinition();

      foreach (PuExtensionLocalDefinition extension in oldExtensionDefinitions)
      {
         if (!serverByLocalName.TryGetValue(extension.Name, out PuExtensionDefinition serverExtensionDefinition))
         {
            try
            {
               // si l'extension n'est pas sur le serveur
               if (File.Exists(extension.LocalPath))
               {
                  File.Delete(extension.LocalPath);
               }
            }
            catch
            {
               // rien
            }

            continue;
         }

         // The date comparison applies only when the server's local path exists; otherwise the
         // local file is kept.
         if (File.Exists(serverExtensionDefinition.LocalPath))
         {
            if (serverExtensionDefinition.ModificationDate > extension.ModificationDate)
            {
               serverByLocalName[extension.Name] = serverExtensionDefinition;
               try
               {
                  if (File.Exists(extension.LocalPath))
                  {
                     File.Delete(extension.LocalPath);
                  }
               }
               catch
               {
                  // rien
               }
            }
            else if (serverExtensionDefinition.ModificationDate != extension.ModificationDate)
            {
               try
               {
                  if (File.Exists(serverExtensionDefinition.LocalPath))
                  {
                     File.Delete(serverExtensionDefinition.LocalPath);
                  }
               }
               catch
               {
                  // rien
               }
            }
         }
      }

      DeleteInvalidExtensions();
   }

   /// <summary>
   /// Deletes every file in the extension folder whose name fails the full pattern, whatever its
   /// type; the delete result is ignored.
   /// </summary>
   private static void DeleteInvalidExtensions()
   {
      string extensionFolder = GetExtensionFolder();

      if (string.IsNullOrEmpty(extensionFolder))
      {
         return;
      }

      foreach (string file in Directory.GetFiles(extensionFolder))
      {
         if (!IsValidExtension(Path.GetFileName(file)))
         {
            bool _ = FileHelper.Delete(file);
         }
      }
   }

   /// <summary>
   /// Turns each matching local file into a name and stamp pair. The last 19 characters of the name
   /// without .dll are the stamp, and its dashes become colons before conversion. For example,
   /// PuMapsExtension_2020-10-15_00-38-09 gives the stamp 2020:10:15_00:38:09 and the name
   /// PuMapsExtension. If the stamp does not convert, the whole file name and the default stamp are
   /// kept, and exceptions are logged.
   /// </summary>
   private static List<PuExtensionLocalDefinition> GetLocalExtensionDefinition()
   {
      List<PuExtensionLocalDefinition> localExtensionDefinitions = new List<PuExtensionLocalDefinition>();

      foreach (string extension in GetSimilarAssemblies())
      {
         // we retrieve the extension name and the last modification time.
         string fileName = Path.GetFileNameWithoutExtension(extension);

         string localName = fileName;
         string localModification = "0000-00-00_00-00-00";

         PuExtensionLocalDefinition localExtension;

         try
         {
            string localFileDateTime = fileName.Substring(fileName.Length - 19, 19);
            string time = localFileDateTime.Replace("-", ":");

            // 2020-10-15_00-38-09
            bool datetimeConverted;
            DateTime result = DateTimeHelper.Convert(time, out datetimeConverted);

            if (datetimeConverted)
            {
               localModification = time;
               // Replace removes the stamp but leaves the separating underscore at the end, which
               // the next line cuts off.
               string name = fileName.Replace(localFileDateTime, "");
               localName = name.Substring(0, name.Length - 1);
            }
         }
         catch (Exception e)
         {
            LogHelper.Error(e);
         }

         localExtension = new PuExtensionLocalDefinition(localName, localModification);

         localExtensionDefinitions.Add(localExtension);
      }

      return localExtensionDefinitions;
   }

   /// <summary>
   /// Returns the icon and picture-icon extensions together, sorted by Order. The union is rebuilt
   /// when either part cache is missing, on forceUpdate, or when its count no longer equals the sum
   /// of the part counts, as after one part was reloaded on its own; otherwise the cached list is
   /// returned.
   /// </summary>
   public static List<IPuLibraryExtension> GetAllIconsExtensions(bool forceUpdate = false)
   {
      if (_allIconsExtensions == null || _iconsExtensions == null || _pictureIconsExtensions == null ||
          forceUpdate ||
          _allIconsExtensions.Count != _iconsExtensions.Count + _pictureIconsExtensions.Count)
      {
         List<IPuLibraryExtension> extensions = new List<IPuLibraryExtension>();

         // forceUpdate is passed down, so an unforced rebuild reuses the part caches instead of
         // reloading assemblies.
         extensions.AddRange(GetIconsExtensions(forceUpdate));
         extensions.AddRange(GetPictureIconsExtensions(forceUpdate));

         _allIconsExtensions = extensions.OrderBy(e => e.Order).ToList();
      }

      return _allIconsExtensions;
   }

   /// <summary>
   /// Each family getter loads once and returns the same cached list until forceUpdate replaces it;
   /// the getters below follow the same pattern.
   /// </summary>
   public static List<IPuLibraryExtension> GetIconsExtensions(bool forceUpdate = false)
   {
      if (_iconsExtensions == null || forceUpdate)
      {
         _iconsExtensions = GetExtensions(PU_ICONS_EXTENSION);
      }

      return _iconsExtensions;
   }

   public static List<IPuLibraryExtension> GetPictureIconsExtensions(bool forceUpdate = false)
   {
      if (_pictureIconsExtensions == null || forceUpdate)
      {
         _pictureIconsExtensions = GetExtensions(PU_PICTURE_ICONS_EXTENSION);
      }

      return _pictureIconsExtensions;
   }

   public static List<IPuLibraryExtension> GetPicturesExtensions(bool forceUpdate = false)
   {
      if (_picturesExtensions == null || forceUpdate)
      {
         _picturesExtensions = GetExtensions(PU_PICTURES_EXTENSION);
      }

      return _picturesExtensions;
   }

   public static List<IPuLibraryExtension> GetTemplatesExtensions(bool forceUpdate = false)
   {
      if (_templatesExtensions == null || forceUpdate)
      {
         _templatesExtensions = GetExtensions(PU_TEMPLATES_EXTENSION);
      }

      return _templatesExtensions;
   }

   public static List<IPuLibraryExtension> GetMapsExtensions(bool forceUpdate = false)
   {
      if (_mapsExtensions == null || forceUpdate)
      {
         _mapsExtensions = GetExtensions(PU_MAPS_EXTENSION);
      }

      return _mapsExtensions;
   }

   public static List<IPuLibraryExtension> GetChartsExtensions(bool forceUpdate = false)
   {
      if (_chartsExtensions == null || forceUpdate)
      {
         _chartsExtensions = GetExtensions(PU_CHARTS_EXTENSION);
      }

      return _chartsExtensions;
   }

   /// <summary>
   /// Loads one family and sorts it by Order; OrderBy is stable, so equal orders keep the
   /// descending file order.
   /// </summary>
   private static List<IPuLibraryExtension> GetExtensions(string extensionReferenceName)
   {
      List<IPuLibraryExtension> extensions = GetSimilarExtensions(extensionReferenceName);
      return extensions.OrderBy(e => e.Order).ToList();
   }

   /// <summary>
   /// Exact, case-sensitive match against PuExtensions; a name that merely starts with a family
   /// prefix is not enough.
   /// </summary>
   public static bool IsPuExtension(string nameSpace)
   {
      return PuExtensions.Any(e => e == nameSpace);
   }

   /// <summary>
   /// Loads each matching file as an assembly and creates its &lt;assembly
   /// name&gt;.TemplateExtension type. Only instances that implement IPuLibraryExtension and report
   /// IsCompatible are initialized and returned. Any failure logs the error and deletes the file as
   /// corrupted. This includes a missing TemplateExtension type, which makes CreateInstance throw
   /// on null, and an exception from Initialize.
   /// </summary>
   private static List<IPuLibraryExtension> GetSimilarExtensions(string extensionReferenceName)
   {
      List<string> extensionsAssemblies = GetSimilarAssemblies(extensionReferenceName);
      List<IPuLibraryExtension> extensions = new List<IPuLibraryExtension>();

      foreach (string extensionFile in extensionsAssemblies)
      {
         try
         {
            Assembly assembly = Assembly.LoadFile(extensionFile);
            string name = assembly.GetName().Name;
            IPuLibraryExtension extension = Activator.CreateInstance(assembly.GetType(name + ".TemplateExtension")) as IPuLibraryExtension;

            if (extension != null)
            {
               if (extension.IsCompatible)
               {
                  // Initialize runs before the instance is added, so callers only receive
                  // initialized extensions.
                  extension.Initialize();
                  extensions.Add(extension);
               }
            }
         }
         catch (Exception e)
         {
            LogHelper.Error(e);

            // we delete the dll
            try
            {
               if (File.Exists(extensionFile))
               {
                  string extensionName = Path.GetFileName(extensionFile);
                  LogHelper.Warning($"The file {extensionName} is corrupted. It will be deleted.");
                  File.Delete(extensionFile);
               }
            }
            catch
            {
               // rien
            }
         }
      }

      return extensions;
   }

   /// <summary>
   /// Parses a JSON list of serialized headers into Header objects, passing each header's position
   /// in the list as the second argument. Every data entry's value and display value are added in
   /// order. A null deserialization result returns an empty list.
   /// </summary>
   public static List<Header> GetHeaders(string filtersStr)
   {
      List<Header> filters = new List<Header>();
      var deserializedHeaders = PuCommon.Model.Serialization.JsonExtensions.Deserialize<List<SerializedHeader>>(filtersStr);
      if (deserializedHeaders == null)
      {
         return filters;
      }

      for (int i = 0; i < deserializedHeaders.Count; i++)
      {
         var deserializedHeader = deserializedHeaders[i];
         var header = Header.CreateHeader(deserializedHeader.Name, i);

         foreach (var filterData in deserializedHeader.Data)
         {
            header.AddData(filterData.Value, filterData.DisplayValue);
         }

         filters.Add(header);
      }

      return filters;
   }
}
