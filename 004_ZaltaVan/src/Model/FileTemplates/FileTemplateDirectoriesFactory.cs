/*
 * Creates a directories object and makes sure its whole folder tree exists before returning it, so
 * later file listings do not hit missing folders.
 */
namespace ZaltaVan.Model.FileTemplates
{
    public static class FileTemplateDirectoriesFactory
    {
        public static IFileTemplatesDirectories CreateFileTemplatesDirectories(
            string companyFileTemplatesPath, string personalFileTemplatesPath, string previewsFileTemplatePath)
        {
            var fileTemplateDirectories = new FileTemplatesDirectories(companyFileTemplatesPath,
                personalFileTemplatesPath, previewsFileTemplatePath);

            fileTemplateDirectories.CreateFileTemplateFolderTree();

            return fileTemplateDirectories;
        }
    }
}
