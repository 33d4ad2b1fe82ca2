/*
 * Describes one file in the My Word templates folder by name and extension, from which its own
 * path and a .png preview path are built.
 */
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Helpers;
using System.IO;

namespace CalreNix.Model.Library.Templates
{
  public class PuMyWordTemplateFile
  {
    public string Name { get; }
    public string Extension { get; }

    /// <summary>
    /// For the name Report, the preview is Report.png in the same folder.
    /// </summary>
    public string PreviewLocalPath => Path.Combine(OfficeGlobals.Instance.MY_WORD_TEMPLATES_FOLDER, Name + ".png");
    public string LocalPath => Path.Combine(OfficeGlobals.Instance.MY_WORD_TEMPLATES_FOLDER, Name + Extension);

    public PuMyWordTemplateFile(string name, string extension)
    {
      Name = name;
      Extension = extension;
    }
  }
}
