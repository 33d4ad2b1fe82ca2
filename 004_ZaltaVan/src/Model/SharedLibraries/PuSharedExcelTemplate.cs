using System;
using System.IO;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.SharedLibraries
{
  /// <summary>
  /// An Excel template library shared with the user's company or team, as its Word sibling
  /// (PuSharedWordTemplate) is: kept under the Excel templates folder, with a picture preview
  /// beside it.
  /// </summary>
  public class PuSharedExcelTemplate : PuSharedLibrary, ISharedLibraryWithPreview
  {
    public string FileExtension { get; set; } = string.Empty;
    /// <summary>
    /// The preview is the picture of the first sheet that the Excel add-in exports (PNG).
    /// </summary>
    public string PreviewFileExtension { get; set; } = ".png";

    public PuSharedExcelTemplate(string userCompany, string userTeam, bool isZaltaVanCompany,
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
    /// Company-wide templates sit in the Excel templates root; the others in a company/team
    /// subfolder, created on read.
    /// </summary>
    public string LocalFolder
    {
      get
      {
        if (IsZaltaVanCompany)
          return OfficeGlobals.Instance.ExcelTemplatesFolder;

        var localCompanyTemplatesPath = Path.Combine(OfficeGlobals.Instance.ExcelTemplatesFolder, CompanyName, TeamName);
        DirectoryHelper.CreateDirectory(localCompanyTemplatesPath);
        return localCompanyTemplatesPath;
      }
    }

    public string FileName => Name + StringHelper.InvariantStringSeparatorSpace + ModificationDateString + FileExtension;

    public string LocalPath => Path.Combine(LocalFolder, FileName);

    /// <summary>
    /// The first file on disk named FileName with an Excel extension sets FileExtension; a failure
    /// reading the folder reads as no file.
    /// </summary>
    public bool FileExist
    {
      get
      {
        try
        {
          if (!string.IsNullOrEmpty(FileExtension))
          {
            return true;
          }

          var allFilesFound = new DirectoryInfo(LocalFolder).GetFiles(FileName + StringHelper.WildcardSeparator);
          foreach (var file in allFilesFound)
          {
            var extension = Path.GetExtension(file.Name);
            if (Helper.HasExcelExtension(extension))
            {
              FileExtension = extension;
              return true;
            }
          }
          return false;
        }
        catch (Exception)
        {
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
