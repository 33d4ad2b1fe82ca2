/*
 * Describes one shared Word template and its preview file: where each lives locally, how their
 * file names are formed from the name and modification date, and whether each exists on disk.
 * FileExtension starts empty and is filled in by FileExist, which probes the local folder for a
 * file with a Word extension. Because FileName and LocalPath include FileExtension, they lack an
 * extension until FileExist has found one. The preview name never depends on that probe, because
 * it uses PreviewFileExtension.
 */
using System;
using System.IO;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.SharedLibraries
{
  public class PuSharedWordTemplate : PuSharedLibrary, ISharedLibraryWithPreview
  {
    /// <summary>
    /// Empty until FileExist finds a matching file or a caller sets it. While it is empty, FileName
    /// ends at the date string.
    /// </summary>
    public string FileExtension { get; set; } = string.Empty;
    public string PreviewFileExtension { get; set; } = ".docx";

    public PuSharedWordTemplate(string userCompany, string userTeam, bool isZaltaVanCompany,
      string serverPath, string previewPath, string name, string modificationDate) :
      base(userCompany, userTeam, serverPath, name, modificationDate)
    {
      IsZaltaVanCompany = isZaltaVanCompany;
      PreviewPath = previewPath;
    }

    public bool IsZaltaVanCompany { get; }

    public string PreviewFileName => PreviewFileNameWithoutExtension + PreviewFileExtension;
    public string PreviewPath { get; }

    /// <summary>
    /// ZaltaVan company templates live directly in the Word templates root. Other companies get a
    /// company/team subfolder, created on every read so callers can write into it.
    /// </summary>
    public string LocalFolder
    {
      get
      {
        if (IsZaltaVanCompany)
          return OfficeGlobals.Instance.WordTemplatesFolder;

        var localCompanyTemplatesPath = Path.Combine(OfficeGlobals.Instance.WordTemplatesFolder, CompanyName, TeamName);
        DirectoryHelper.CreateDirectory(localCompanyTemplatesPath);
        return localCompanyTemplatesPath;
      }
    }

    public string FileName => Name + StringHelper.InvariantStringSeparatorSpace + ModificationDateString + FileExtension;

    /// <summary>
    /// `new` hides the base class LocalPath, so code that holds this object through a base-class
    /// reference gets the base version, not this folder-based path.
    /// </summary>
    public new string LocalPath => Path.Combine(LocalFolder, FileName);

    public bool FileExist
    {
      get
      {
        try
        {
          // Once an extension is known, the property returns true without touching the disk again.
          // After the first successful probe, every later call short-circuits here.
          if (!string.IsNullOrEmpty(FileExtension))
          {
            return true;
          }

          // Reading LocalFolder here may create the company/team folder, so the directory exists
          // before GetFiles runs.
          var localFolderWithPossibleFile = new DirectoryInfo(LocalFolder);

          // FileExtension is empty at this point, so the pattern is the name, the separator and
          // the date, followed by the wildcard separator.
          var allFilesFound = localFolderWithPossibleFile.GetFiles(FileName + StringHelper.WildcardSeparator);
          if (allFilesFound.Length > 0)
          {
            foreach (var file in allFilesFound)
            {
              var extension = Path.GetExtension(file.Name);
              if (Helper.HasWordExtension(extension))
              {
                // The first file whose extension passes the Word check wins, in the order GetFiles
                // returns them. Storing it makes later FileName and LocalPath values include it.
                FileExtension = extension;
                break;
              }
            }

            // Files matched the pattern, but none had a Word extension, so the template counts as
            // absent.
            if (string.IsNullOrEmpty(FileExtension))
            {
              return false;
            }
            return true;
          }
          return false;
        }
        catch (Exception)
        {
          // Any failure, such as a folder that cannot be created or read, is reported as "not
          // there".
          return false;
        }
      }
    }

    public string PreviewFileNameWithoutExtension =>
      Name + StringHelper.InvariantStringSeparatorSpace + ModificationDateString;

    public string PreviewLocalPath => Path.Combine(LocalFolder, PreviewFileName);

    public bool PreviewFileExist
    {
      get
      {
        try
        {
          // Uses the fixed PreviewFileExtension, so no directory probe is needed. The catch covers
          // LocalFolder failing to create its folder.
          return File.Exists(PreviewLocalPath);
        }
        catch (Exception)
        {
          return false;
        }
      }
    }
  }
}
