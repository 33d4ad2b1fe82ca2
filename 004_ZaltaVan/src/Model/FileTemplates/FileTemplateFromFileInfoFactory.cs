/*
 * Turns template files and folder names into template entries. The name of the parent folder
 * decides the kind: "MyThemes" gives a personal template, and any other name gives a company
 * template. The add entry is created only for "MyThemes" and the empty entry only for other
 * non-empty names, so a folder gets one of the two but never both. Subclasses supply the concrete
 * add entry, and every entry gets a freshly generated id.
 */
using System;
using System.IO;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.FileTemplates
{
    public abstract class FileTemplateFromFileInfoFactory : IFileTemplateFactory
    {
        private const string ID_PREFIX = "t";

        public bool TryCreateFileTemplate(FileInfo file, string defaultThumbnailPath, out IFileTemplate fileTemplate)
        {
            fileTemplate = null;

            // A null file, a file without a directory or a file that does not exist yields false
            // and a null template.
            if (file?.Directory == null || !file.Exists)
            {
                return false;
            }

            // An ordinal, case-sensitive comparison of the immediate parent folder only.
            if (file.Directory.Name == "MyThemes")
            {
                fileTemplate = new MyFileTemplate(
                    GetNewId(),
                    Path.GetFileNameWithoutExtension(file.Name), 
                    file.FullName,
                    false,
                    defaultThumbnailPath,
                    "",
                    true);
            }
            else
            {
                fileTemplate = new CompanyFileTemplate(
                    GetNewId(),
                    Path.GetFileNameWithoutExtension(file.Name),
                    file.FullName,
                    false,
                    defaultThumbnailPath,
                    "",
                    true);
            }

            return true;
        }

        public bool TryCreateAddFileTemplate(string mainFolderName, out IFileTemplate fileTemplate)
        {
            fileTemplate = null;

            if (string.IsNullOrEmpty(mainFolderName) || mainFolderName != "MyThemes")
            {
                return false;
            }

            fileTemplate = CreateAddMyFileTemplate(GetNewId());

            return true;
        }

        public bool TryCreateEmptyFileTemplate(string mainFolderName, out IFileTemplate emptyFileTemplate)
        {
            emptyFileTemplate = null;

            if (string.IsNullOrEmpty(mainFolderName) || mainFolderName == "MyThemes")
            {
                return false;
            }

            emptyFileTemplate = new EmptyCompanyFileTemplate(GetNewId());

            return true;
        }

        protected abstract IFileTemplate CreateAddMyFileTemplate(string id);

        /// <summary>
        /// Gives "t" followed by a GUID in its 36-character hyphenated form. Ids are new on each
        /// call, so they do not persist across reloads.
        /// </summary>
        private static string GetNewId()
        {
            return ID_PREFIX + Guid.NewGuid();
        }
    }
}
