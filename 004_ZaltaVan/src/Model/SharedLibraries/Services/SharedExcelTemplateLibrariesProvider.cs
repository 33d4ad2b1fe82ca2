/*
 * Supplies the shared Excel template libraries from one of two sources: the list given by the
 * server, or a scan of the local Excel templates folder. Instances come only from the two
 * factories; the online one passes the server list and marks the server as connected, and the
 * offline one passes null. SharedLibraries prefers the server list, filtered to entries flagged
 * IsLibrary. Otherwise it builds a template from each local file, taking company and team from the
 * folder path and the library name and date from the file name. The disk scan runs at most once
 * per instance, and never while connected.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.SharedLibraries.Services
{
  public class SharedExcelTemplateLibrariesProvider : ISharedLibrariesProvider
  {
    private readonly bool _isPuServerConnected;
    private readonly IEnumerable<PuSharedExcelTemplate> _sharedLibraries;
    /// <summary>
    /// Null until the first scan, then reused for the life of the instance. It is not refreshed
    /// when files change.
    /// </summary>
    private List<string> _localExcelTemplates;

    private SharedExcelTemplateLibrariesProvider(IEnumerable<PuSharedExcelTemplate> sharedLibraries,
      bool isPuServerConnected)
    {
      _sharedLibraries = sharedLibraries;
      _isPuServerConnected = isPuServerConnected;
    }

    /// <summary>
    /// Always false for an offline provider, because its list is null.
    /// </summary>
    private bool HasWebSharedExcelTemplatesLibraries => _sharedLibraries != null && _sharedLibraries.Any();

    public IEnumerable<PuSharedExcelTemplate> SharedLibraries
    {
      get
      {
        var result = new List<PuSharedExcelTemplate>();

        if (HasWebSharedExcelTemplatesLibraries)
        {
          result.AddRange(_sharedLibraries.Where(puSharedExcelTemplate => puSharedExcelTemplate.IsLibrary));
        }
        else if (HasLocalSharedExcelTemplatesLibraries())
        {
          foreach (var excelFile in GetLocalExcelTemplates())
          {
            // This is the file's folder, which is the team level. Its parent is the company. For
            // "Root\C\T\x.xlsx", companyFolder is "C" and teamFolder is "T". For a file directly
            // in the root, these become the root's parent and the root itself.
            var excelFileInfo = Directory.GetParent(excelFile);
            var companyFolder = Directory.GetParent(excelFileInfo.FullName).Name;
            var teamFolder = excelFileInfo.Name;
            var excelFileName = Path.GetFileNameWithoutExtension(excelFile);

            // The last 19 characters must hold the timestamp, which has the form yyyy-MM-dd
            // HH_mm_ss (4+1+2+1+2+1+2+1+2+1+2 = 19). Shorter names are logged and skipped.
            if (string.IsNullOrEmpty(excelFileName) || excelFileName.Length < 19)
            {
              LogHelper.Warning("The file name should contain a valid format for a Shared Library. File: " + excelFile);
              continue;
            }

            var modificationDateString = excelFileName.Substring(excelFileName.Length - 19, 19);
            // The library name is the text before the separator plus the timestamp. If that
            // sequence does not occur, Split returns the whole file name.
            var libraryName = excelFileName.Split(new[] { StringHelper.InvariantStringSeparatorSpace + modificationDateString },
              System.StringSplitOptions.RemoveEmptyEntries)[0];
            // Rewrites the timestamp into the form the template constructor expects, by swapping
            // the space separator for the minus-two-dots separator.
            modificationDateString = modificationDateString.Replace(StringHelper.InvariantStringSeparatorSpace, StringHelper.InvariantStringSeparatorMinus2Dots);

            // True only for files that sit directly in the Excel templates root, not in a
            // company/team subfolder.
            var isOfflineLibrary = Path.GetDirectoryName(excelFile) == OfficeGlobals.Instance.ExcelTemplatesFolder;

            // Locally found templates have no server or preview path, so both are passed as empty.
            result.Add(new PuSharedExcelTemplate(companyFolder, teamFolder, isOfflineLibrary, string.Empty, string.Empty, libraryName, modificationDateString));
          }
        }

        return result;
      }
    }

    public bool HasSharedLibraries
    {
      // Reading this on an offline provider with no server list triggers the one-time disk scan.
      get { return HasWebSharedExcelTemplatesLibraries || HasLocalSharedExcelTemplatesLibraries(); }
    }

    public static SharedExcelTemplateLibrariesProvider CreateOnlineLibrariesProvider(IEnumerable<PuSharedExcelTemplate> sharedLibraries)
    {
      return new SharedExcelTemplateLibrariesProvider(sharedLibraries, true);
    }

    public static SharedExcelTemplateLibrariesProvider CreateOfflineLibrariesProvider()
    {
      return new SharedExcelTemplateLibrariesProvider(null, false);
    }

    private bool HasLocalSharedExcelTemplatesLibraries()
    {
      if (_localExcelTemplates == null)
      {
        // The return value is ignored; the call fills _localExcelTemplates as a side effect. When
        // connected, the field stays null, so this always ends up false.
        GetLocalExcelTemplates();
      }
      return _localExcelTemplates != null && _localExcelTemplates.Count > 0;
    }

    private List<string> GetLocalExcelTemplates()
    {
      // Connected providers never look at the disk. The empty list is not cached.
      if (_isPuServerConnected)
        return new List<string>();

      if (_localExcelTemplates == null)
      {
        _localExcelTemplates = new List<string>();

        // Expects the layout root\company\team\file. Only files exactly two levels down are
        // collected here, plus the root files below.
        var directories = Directory.GetDirectories(OfficeGlobals.Instance.ExcelTemplatesFolder);
        foreach (var directoryPath in directories)
        {
          var company = new DirectoryInfo(directoryPath).Name;
          if (company == Constants.ONLINE_FOLDER) // the online folder holds no local templates
            continue;

          var subDirs = Directory.GetDirectories(directoryPath);
          foreach (var directory in subDirs)
          {
            var filesFound = Directory.GetFiles(directory);
            foreach (var file in filesFound)
            {
              // Subfolder files must end with the underscore-and-timestamp suffix and also have an
              // Excel extension.
              if (SharedLibrariesProviderHelper.IsLocalSharedLibrary(Path.GetFileNameWithoutExtension(file)) 
                  && Helper.HasExcelExtension(file))
              {
                _localExcelTemplates.Add(file);
              }
            }
          }
        }

        var filesInRoot = Directory.GetFiles(OfficeGlobals.Instance.ExcelTemplatesFolder);
        foreach (var file in filesInRoot)
        {
          // Root files need only an Excel extension, not the timestamp suffix, so a short name
          // here can later be skipped by the length check.
          if (Helper.HasExcelExtension(file))
          {
            _localExcelTemplates.Add(file);
          }
        }
      }
      return _localExcelTemplates;
    }
  }
}
