using PuCommon.Model.Logging;
using System;
using System.IO.Packaging;

namespace ZaltaVan.Model.OpenXml.Packages {
    /// <summary>
    /// Edits core package properties in place on the document file.
    /// </summary>
    public static class PackagePropertiesReaderWriter {
        #region Public Methods

        /// <summary>
        /// Adds a keyword or a list of keywords (semicolon-separated) to the document's Keywords list.
        /// It does not overwrite the existing list of keywords but rather appends the new list to the existing list.
        /// </summary>
        /// <param name="documentPath">Full path of the Power Point or Open Office document.</param>
        /// <param name="newKeyword">The new keyword or list of keyword to add to the bottom of the document's Keywords list.</param>
        public static void AddKeywordPropertyValue(string documentPath, string newKeyword) {
            try {
                // Package.Open with only a path opens read/write and requires the file to exist.
                // Failures, such as a locked file, are only logged.
                using (var package = Package.Open(documentPath)) {
                    var keywords = package.PackageProperties.Keywords ?? string.Empty;
                    // The separator is added only between entries, e.g. "a" plus "b" gives "a; b"
                    // and empty plus "b" gives "b". Keywords are not deduplicated.
                    if (keywords != string.Empty) {
                        keywords += "; ";
                    }

                    keywords += newKeyword;

                    package.PackageProperties.Keywords = keywords;

                    package.Close();
                }
            }
            catch (Exception ex) {
                LogHelper.Error(ex);
            }
        }

        #endregion
    }
}
