/*
 * Recognises extensions by a fixed set of name prefixes. IsExtension tests for a case-sensitive
 * prefix, IsValidExtension matches a whole file name case-insensitively, and GetExtensionType maps
 * a prefix to its ExtensionType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZaltaVan.Model.Library
{
    public static class ExtensionsHelper
    {
        public const string PU_TEMPLATES_EXTENSION = "PuTemplatesExtension";
        public const string PU_MAPS_EXTENSION = "PuMapsExtension";
        public const string PU_ICONS_EXTENSION = "PuIconsExtension";
        public const string PU_PICTURE_ICONS_EXTENSION = "PuPictureIconsExtension";
        public const string PU_PICTURES_EXTENSION = "PuPicturesExtension";
        public const string PU_CHARTS_EXTENSION = "PuChartsExtension";
        public const string PU_SHAPES_EXTENSION = "PuShapesExtension";
        /// <summary>
        /// Both IsExtension and the regex pattern use this list, so a prefix added here is accepted
        /// by both, while GetExtensionType needs its own branch.
        /// </summary>
        internal static readonly List<string> ExtensionsPrefixes = new List<string>() {
                PU_TEMPLATES_EXTENSION, PU_MAPS_EXTENSION, PU_CHARTS_EXTENSION, PU_ICONS_EXTENSION, PU_PICTURE_ICONS_EXTENSION, PU_PICTURES_EXTENSION, PU_SHAPES_EXTENSION
        };

        /// <summary>
        /// Matches a prefix, an optional underscore with exactly three letters, then .zip at the
        /// end, with the start unanchored. Example: PuMapsExtension_abc.zip and
        /// xPuMapsExtension.zip match, but PuMapsExtension_ab.zip does not.
        /// </summary>
        private static readonly string EXTENSION_REGEX_PATTERN = @"(" + string.Join(@"|", ExtensionsPrefixes) + @")(_[a-zA-Z]{3})?\.zip$";

        public static bool IsValidExtension(string extensionName)
        {
            var regex = new Regex(EXTENSION_REGEX_PATTERN, RegexOptions.IgnoreCase);
            return regex.IsMatch(extensionName);
        }

        public static bool IsExtension(string value)
        {
            return ExtensionsPrefixes.Any(value.StartsWith);
        }

        /// <summary>
        /// No prefix begins another, so the order of checks does not change the result. An unknown
        /// prefix gives ExtensionType.None.
        /// </summary>
        public static ExtensionType GetExtensionType(string value)
        {
            if (value.StartsWith(PU_ICONS_EXTENSION))
                return ExtensionType.Icons;
            if (value.StartsWith(PU_PICTURE_ICONS_EXTENSION))
                return ExtensionType.PictureIcons;
            if (value.StartsWith(PU_PICTURES_EXTENSION))
                return ExtensionType.Pictures;
            if (value.StartsWith(PU_TEMPLATES_EXTENSION))
                return ExtensionType.Templates;
            if (value.StartsWith(PU_MAPS_EXTENSION))
                return ExtensionType.Maps;
            if (value.StartsWith(PU_CHARTS_EXTENSION))
                return ExtensionType.Charts;
            if (value.StartsWith(PU_SHAPES_EXTENSION))
                return ExtensionType.Shapes;
            return ExtensionType.None;
        }
    }
}
