/*
 * Builds display paths for one template. LocalPath joins the parent folder, the name and the
 * extension. The preview is a same-named .jpg beside the template if one exists, otherwise an
 * embedded default image unpacked to a file.
 */
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Library.Templates;
using System.IO;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Library.Templates
{
    public class SharedTemplate
    {
        public SharedTemplate(CategorizedTemplates configuredTemplates)
        {
            Name = configuredTemplates.Name;
            Extension = configuredTemplates.Extension;
            // Name is settable on CategorizedTemplates, so a renamed entry points to
            // "Folder\NewName.ext" rather than the original file.
            LocalPath = Path.Combine(configuredTemplates.ParentFolder, configuredTemplates.Name + configuredTemplates.Extension);
            string tryGetPreviewPath = Path.Combine(configuredTemplates.ParentFolder, configuredTemplates.Name + ".jpg");
            if (File.Exists(tryGetPreviewPath))
            {
                PreviewLocalPath = tryGetPreviewPath;
                return;
            }
            // Reached only when no same-named .jpg exists next to the template.
            PreviewLocalPath = EmbeddedResourceHelper.UnStreamAsFile("TemplatePreview.jpg", "");
        }

        public string Name { get; }
        public string Extension { get; }
        public string PreviewLocalPath { get; }
        public string LocalPath { get; }
    }
}
