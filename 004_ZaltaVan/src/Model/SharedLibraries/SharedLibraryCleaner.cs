/*
 * Deletes local folders under a root that no longer belong to any shared archive library found on
 * disk. It first gathers the company names, team names and local file paths of the libraries whose
 * FileExist is true. It then walks root\company\team\library and deletes every directory whose
 * name is not in the matching set. Only directories are removed; loose files at any level are left
 * alone. Any exception is logged rather than thrown.
 */
using ZaltaVan.Model.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Library;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.SharedLibraries
{
  internal static class SharedLibraryCleaner
  {
    public static void CleanSharedArchiveLibraryFolders(IEnumerable<ISharedLibrary> sharedLibrary, string rootFolder)
    {
      try
      {
        CleanSharedArchiveLibraryFoldersImpl(sharedLibrary, rootFolder);
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex, string.Empty, true);
      }
    }

    private static void CleanSharedArchiveLibraryFoldersImpl(IEnumerable<ISharedLibrary> sharedLibrary, string rootFolder)
    {
      // An empty list leaves the disk untouched. A non-empty list in which no library exists
      // locally deletes every company folder under the root.
      if (!sharedLibrary.Any())
      {
        return;
      }

      var companies = new List<string>();
      var teams = new List<string>();
      var fileNames = new List<string>();

      foreach (var library in sharedLibrary)
      {
        if (library.FileExist)
        {
          string company = library.CompanyName;
          if (!companies.Contains(company))
          {
            companies.Add(company);
          }

          string team = library.TeamName;
          if (!teams.Contains(team))
          {
            teams.Add(team);
          }

          // Recorded for the library-level check below, which compares folder names with the file
          // name minus its extension.
          fileNames.Add(library.LocalPath);
        }
      }
      
      var companiesDirectories = Directory.GetDirectories(rootFolder);
      
      foreach (var companyDirectory in companiesDirectories)
      {
        var companyFolder = new DirectoryInfo(companyDirectory).Name;
        if (!companies.Contains(companyFolder))
        {
          DirectoryHelper.Delete(companyDirectory, true);
          continue;
        }

        var teamDirectories = Directory.GetDirectories(companyDirectory);
        foreach (var teamDirectory in teamDirectories)
        {
          var teamFolder = new DirectoryInfo(teamDirectory).Name;
          // Team names are matched across all companies, so a team folder is kept if any library
          // of any company uses that team name.
          if (!teams.Contains(teamFolder))
          {
            DirectoryHelper.Delete(teamDirectory, true);
            continue;
          }

          var libraryDirectories = Directory.GetDirectories(teamDirectory);
          foreach (var libraryDirectory in libraryDirectories)
          {
            var libraryFolder = new DirectoryInfo(libraryDirectory).Name;
            // A library folder survives only if its name equals the extension-free name of some
            // LocalPath. For example, "...\Lib 1.zip" keeps a folder named "Lib 1".
            if (!fileNames.Select(l => Path.GetFileNameWithoutExtension(l)).Contains(libraryFolder))
            {
              DirectoryHelper.Delete(libraryDirectory, true);
            }
          }
        }
      }
    }
  }
}
