/*
 * Maps each ExtensionType value to the fixed base name of its properties file through one switch
 * over six constant strings. Any other value throws InvalidEnumArgumentException instead of
 * falling back to a default. A new member added to the enum therefore fails at runtime until a
 * case is added here.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.Enums
{
    public static class ExtensionTypeExtension
    {
        private const string PROPERTIES_FILE_NAME_TEMPLATES = "Templates";

        private const string PROPERTIES_FILE_NAME_ICONS = "Icons";

        private const string PROPERTIES_FILE_NAME_PICTURE_ICONS = "PictureIcons";

        private const string PROPERTIES_FILE_NAME_PICTURES = "Pictures";

        private const string PROPERTIES_FILE_NAME_MAPS = "Maps";

        private const string PROPERTIES_FILE_NAME_CHARTS = "Charts";

        public static string GetPropertiesFileName(this ExtensionType extensionType)
        {
            switch (extensionType)
            {
                case ExtensionType.Templates:
                    return PROPERTIES_FILE_NAME_TEMPLATES;
                case ExtensionType.Icons:
                    return PROPERTIES_FILE_NAME_ICONS;
                case ExtensionType.PictureIcons:
                    return PROPERTIES_FILE_NAME_PICTURE_ICONS;
                case ExtensionType.Pictures:
                    return PROPERTIES_FILE_NAME_PICTURES;
                case ExtensionType.Maps:
                    return PROPERTIES_FILE_NAME_MAPS;
                case ExtensionType.Charts:
                    return PROPERTIES_FILE_NAME_CHARTS;
                default:
                    // Unlisted values fail loudly here, so a missing file name never goes
                    // unnoticed.
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
