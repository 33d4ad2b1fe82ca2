/*
 * Numbers the file-template views starting at 1, not 0.
 */
namespace ZaltaVan.ViewModels.FileTemplates
{
    public static class FileTemplatesViewsConstants
    {
        public const int FILE_TEMPLATE = 1;
        public const int PREVIEW = 2;
    }
}
