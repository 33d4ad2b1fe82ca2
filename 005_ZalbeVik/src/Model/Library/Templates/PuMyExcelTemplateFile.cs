/*
 * Describes one user template in the My Excel templates folder by name and extension. From these
 * it derives the template's file path and the path of its same-named .png preview.
 */
using System.IO;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Office;

namespace ZalbeVik.Model.Library.Templates
{
    public class PuMyExcelTemplateFile
    {
        public string Name { get; }
        public string Extension { get; }
        // ReSharper disable once MemberCanBePrivate.Global
        public string PreviewLocalPath => Path.Combine(OfficeGlobals.Instance.MY_EXCEL_TEMPLATES_FOLDER, $"{Name}.png");
        public string LocalPath => Path.Combine(OfficeGlobals.Instance.MY_EXCEL_TEMPLATES_FOLDER, $"{Name}{Extension}");

        public PuMyExcelTemplateFile(string name, string extension)
        {
            Name = name;
            Extension = extension;
        }
    }
}
