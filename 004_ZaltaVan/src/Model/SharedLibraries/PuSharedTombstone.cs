/*
 * Groups the Excel, PowerPoint and Images tombstones of one shared library, and gives all three
 * the same local folder. That folder is built from the tombstones root, the company and the team.
 * Before any path is built, the constructor maps one fixed company value to a folder value, and
 * each child tombstone gets the mapped company too.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace ZaltaVan.Model.SharedLibraries
{
  [ExcludeFromCodeCoverage]
  public class PuSharedTombstone
  {
    public const string PPT = "PPT";
    public const string EXCEL = "Excel";
    public const string IMAGES = "Images";
    public const string PREVIEWS = "Previews";
    public const string CACHE = ".cache";
    public const string METADATA_FILE = "metadata";

    private const string RENAMED_COMPANY = "COMPANY_NAME_PLACEHOLDER";
    private const string RENAMED_COMPANY_FOLDER = "COMPANY_FOLDER_PLACEHOLDER";

    public PuSharedTombstone(string userCompany, string userTeam, string excelServerPath,
      string pptServerPath, string imagesServerPath, string name, string modificationDate, string
      tombstonesRootFolder, bool isDefault)
    {
      IsDefault = isDefault;

      // The mapping happens before Path.Combine and before the three child constructors run, so
      // the folder path and every child see RENAMED_COMPANY_FOLDER instead of RENAMED_COMPANY.
      if (userCompany == RENAMED_COMPANY)
      {
        userCompany = RENAMED_COMPANY_FOLDER;
      }

      // For example, root "R", company "C" and team "T" give "R\C\T". All three tombstones receive
      // this same folder.
      var localTombstoneFolder = Path.Combine(tombstonesRootFolder, userCompany, userTeam);

      ExcelTombstone = new PuSharedExcelTombstone(userCompany, userTeam, excelServerPath, name,
        modificationDate, localTombstoneFolder);
      PptTombstone = new PuSharedPptTombstone(userCompany, userTeam, pptServerPath, name,
        modificationDate, localTombstoneFolder);
      ImagesTombstone = new PuSharedImagesTombstone(userCompany, userTeam, imagesServerPath,
        name, modificationDate, localTombstoneFolder);
    }

    public PuSharedExcelTombstone ExcelTombstone { get; set; }
    public PuSharedPptTombstone PptTombstone { get; set; }
    public PuSharedImagesTombstone ImagesTombstone { get; set; }

    public bool IsDefault { get; }
  }
}
