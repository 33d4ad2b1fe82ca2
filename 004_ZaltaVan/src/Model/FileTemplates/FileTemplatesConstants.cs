/*
 * Preview heights per template kind and default template folder names; as const values they
 * compile into each caller, which must be rebuilt after a change.
 */
namespace ZaltaVan.Model.FileTemplates
{
    public static class FileTemplatesConstants
    {
        public const int PPT_FILE_TEMPLATE_PREVIEW_HEIGHT = 198;
        public const int EXCEL_FILE_TEMPLATE_PREVIEW_HEIGHT = 135;
        public const int WORD_FILE_TEMPLATE_PREVIEW_HEIGHT = 321;
        public const string DEFAULT_COMPANY_FILE_TEMPLATES_FOLDER_NAME = "Themes";
        internal const string DEFAULT_USER_FILE_TEMPLATES_FOLDER_NAME = "My themes";
    }
}
