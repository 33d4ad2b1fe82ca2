using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Services;

namespace PuOfficeComWrapper.Ppt
{
    public static class TagsExtension
    {
        /// <summary>
        /// The read of <see cref="PptTags.TryGetValue"/> on Office's own tags.
        /// </summary>
        public static bool TryGetValue(this Tags tags, string name, out string value, string defaultValue = "")
        {
            return new PptTags(tags, UndoService.NoUndo).TryGetValue(name, out value, defaultValue);
        }
    }
}
