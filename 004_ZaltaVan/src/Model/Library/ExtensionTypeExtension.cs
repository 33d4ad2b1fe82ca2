/*
 * Extension method that maps each ExtensionType value to a fixed name string. ExtensionType.None
 * and any value not listed throw InvalidEnumArgumentException, and the exception carries no
 * message.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.Library
{
    public static class ExtensionTypeExtension
    {
        private const string PROPERTIES_FILE_NAME_TEMPLATES = "Templates";
        private const string PROPERTIES_FILE_NAME_ICONS = "Icons";
        private const string PROPERTIES_FILE_NAME_PICTURE_ICONS = "PictureIcons";
        private const string PROPERTIES_FILE_NAME_PICTURES = "Pictures";
        private const string PROPERTIES_FILE_NAME_MAPS = "Maps";
        private const string PROPERTIES_FILE_NAME_CHARTS = "Charts";
        private const string PROPERTIES_FILE_NAME_SHAPES = "Shapes";

        /// <summary>
        /// Each named member returns its own constant. So adding a member to ExtensionType needs a
        /// new case here, or the default case throws for it at run time.
        /// </summary>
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
                case ExtensionType.Shapes:
                    return PROPERTIES_FILE_NAME_SHAPES;
                // None has no name of its own and is rejected in the same way as an unknown value.
                case ExtensionType.None:
                    throw new InvalidEnumArgumentException();
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
