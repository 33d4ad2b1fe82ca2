/*
 * Maps PowerPoint save formats to file extensions, and chooses the template save format from a
 * file path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using SaveAsFileType = Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType;

namespace SydaRel.Model.Helpers
{
    internal static class PptFileHelper
    {
        /// <summary>
        /// Only these four Open XML formats have an entry; GetFileExtension returns ".pptx" for any
        /// other format.
        /// </summary>
        private static readonly Dictionary<SaveAsFileType, string> _extensionDictionary = new Dictionary<SaveAsFileType, string> {
            {SaveAsFileType.ppSaveAsOpenXMLPresentation, ".pptx"},
            {SaveAsFileType.ppSaveAsOpenXMLPresentationMacroEnabled, ".pptm"},
            {SaveAsFileType.ppSaveAsOpenXMLTemplate, ".potx"},
            {SaveAsFileType.ppSaveAsOpenXMLTemplateMacroEnabled, ".potm"},
        };

        /// <summary>
        /// Entries are lowercase with a leading dot, matching what Path.GetExtension returns once
        /// lowercased below, so ".POTM" also matches.
        /// </summary>
        private static readonly string[] _macroEnabledExtension = { ".pptm", ".ppsm", ".potm", ".ppam", };

        public static string GetFileExtension(Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType fileFormat)
        {
            return _extensionDictionary.ContainsKey(fileFormat)
                ? _extensionDictionary[fileFormat]
                : _extensionDictionary[SaveAsFileType.ppSaveAsOpenXMLPresentation];
        }

        /// <summary>
        /// Example: "deck.pptm" gives the macro-enabled template format, while "deck.pptx" or a
        /// path with no extension gives the plain template format.
        /// </summary>
        public static SaveAsFileType GetSaveAsTemplateFileType(string filePath)
        {
            var extension = Path.GetExtension(filePath);
            if (string.IsNullOrEmpty(extension))
            {
                return SaveAsFileType.ppSaveAsOpenXMLTemplate;
            }

            return _macroEnabledExtension.Contains(extension.ToLower())
                ? SaveAsFileType.ppSaveAsOpenXMLTemplateMacroEnabled
                : SaveAsFileType.ppSaveAsOpenXMLTemplate;
        }
    }
}
