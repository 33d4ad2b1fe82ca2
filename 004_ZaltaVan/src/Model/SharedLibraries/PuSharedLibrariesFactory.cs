/*
 * Turns one deserialized shared-libraries record into a PuSharedLibraries model.
 * CreateSharedLibraries calls a private builder for each library kind. Each builder maps its
 * serialized list, item by item, into a model object stamped with the user's company name and the
 * record's team name. A null serialized list yields an empty list, so every collection handed to
 * the model is non-null. Slides go through PuSharedSlideLibraryHelper to get their file extension,
 * the two archive kinds take their shared folder from libraryFolders, and tombstones read their
 * folder from OfficeGlobals.
 */
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.Serialization.SharedLibraries;
using ZaltaVan.Model.UserSettings;
using System.Linq;

namespace ZaltaVan.Model.SharedLibraries
{
    static class PuSharedLibrariesFactory
    {
        /// <summary>
        /// Every builder reads serializedUser.User.Company.Name inside its projection, so a null
        /// User or Company throws only when that kind's list has items. libraryFolders is read even
        /// when both archive lists are empty. A record whose lists are all null gives a model with
        /// the team name and eight empty lists.
        /// </summary>
        public static PuSharedLibraries CreateSharedLibraries(
            SerializedSharedLibraries serializedSharedLibraries,
            ISerializedUser serializedUser,
            IApplicationUserSettingsManager userSettings,
            ILibraryFolders libraryFolders)
        {
            return new PuSharedLibraries(serializedSharedLibraries.TeamName,
                CreateSlideLibraries(serializedSharedLibraries, serializedUser, userSettings),
                CreateIconsFolderLibraries(serializedSharedLibraries, serializedUser),
                CreatePicturesFolderLibraries(serializedSharedLibraries, serializedUser),
                CreateExcelTemplatesLibraries(serializedSharedLibraries, serializedUser),
                CreateWordTemplatesLibraries(serializedSharedLibraries, serializedUser),
                CreateTombstonesLibraries(serializedSharedLibraries, serializedUser),
                CreateIconsArchiveLibraries(serializedSharedLibraries, serializedUser,
                libraryFolders.SharedIconsFolderPath),
                CreatePicturesArchiveLibraries(serializedSharedLibraries, serializedUser,
                libraryFolders.SharedPicturesFolderPath));
        }

        /// <summary>
        /// The archive constructor takes the name and modification date before the server path,
        /// while the folder libraries below take the path first. Each archive gets
        /// sharedPicturesFolderPath as the root that its local folder must stay inside.
        /// </summary>
        private static System.Collections.Generic.List<PuSharedPicturesArchive> CreatePicturesArchiveLibraries(
SerializedSharedLibraries serializedSharedLibraries,
ISerializedUser serializedUser,
string sharedPicturesFolderPath)
        {
            if (serializedSharedLibraries.PicturesArchive != null)
            {
                // ToList runs the projection at once, so an exception from a missing user or
                // company surfaces here rather than when the list is later enumerated.
                return serializedSharedLibraries.PicturesArchive.Select(s =>
                   new PuSharedPicturesArchive(serializedUser.User.Company.Name, serializedSharedLibraries.TeamName,
                   s.Name, s.ModificationDate, s.Path, s.ShowDescription, sharedPicturesFolderPath)).ToList();
            }
            return new System.Collections.Generic.List<PuSharedPicturesArchive>();
        }

        /// <summary>
        /// Same mapping as the pictures archive, rooted in the shared icons folder instead.
        /// </summary>
        private static System.Collections.Generic.List<PuSharedIconsArchive> CreateIconsArchiveLibraries(
SerializedSharedLibraries serializedSharedLibraries,
ISerializedUser serializedUser,
string sharedIconsFolderPath)
        {
            if (serializedSharedLibraries.IconsArchive != null)
            {
                return serializedSharedLibraries.IconsArchive.Select(s =>
                   new PuSharedIconsArchive(serializedUser.User.Company.Name, serializedSharedLibraries.TeamName,
                   s.Name, s.ModificationDate, s.Path, s.ShowDescription, sharedIconsFolderPath)).ToList();
            }
            return new System.Collections.Generic.List<PuSharedIconsArchive>();
        }

        /// <summary>
        /// OfficeGlobals.Instance.TombstonesFolder is read once per tombstone. Each tombstone
        /// carries three server paths (Excel, PowerPoint and images) plus its IsDefault flag.
        /// </summary>
        private static System.Collections.Generic.List<PuSharedTombstone> CreateTombstonesLibraries(
            SerializedSharedLibraries serializedSharedLibraries,
            ISerializedUser serializedUser)
        {
            if (serializedSharedLibraries.Tombstones != null)
            {
                return serializedSharedLibraries.Tombstones.Select(s =>
                 new PuSharedTombstone(serializedUser.User.Company.Name, serializedSharedLibraries.TeamName,
                 s.ExcelPath, s.PowerPointPath, s.ImagesPath, s.Name, s.ModificationDate,
                 OfficeGlobals.Instance.TombstonesFolder, s.IsDefault)).ToList();
            }
            return new System.Collections.Generic.List<PuSharedTombstone>();
        }

        /// <summary>
        /// Word and Excel templates map the same seven fields in the same order, and
        /// IsZaltaVanCompany and PreviewPath pass through unchanged.
        /// </summary>
        private static System.Collections.Generic.List<PuSharedWordTemplate> CreateWordTemplatesLibraries(
            SerializedSharedLibraries serializedSharedLibraries,
            ISerializedUser serializedUser)
        {
            if (serializedSharedLibraries.WordTemplates != null)
            {
                return serializedSharedLibraries.WordTemplates.Select(s =>
                 new PuSharedWordTemplate(serializedUser.User.Company.Name, serializedSharedLibraries.TeamName,
                 s.IsZaltaVanCompany, s.Path, s.PreviewPath, s.Name, s.ModificationDate)).ToList();
            }
            return new System.Collections.Generic.List<PuSharedWordTemplate>();
        }

        private static System.Collections.Generic.List<PuSharedExcelTemplate> CreateExcelTemplatesLibraries(
            SerializedSharedLibraries serializedSharedLibraries,
            ISerializedUser serializedUser)
        {
            if (serializedSharedLibraries.ExcelTemplates != null)
            {
                return serializedSharedLibraries.ExcelTemplates.Select(s =>
                 new PuSharedExcelTemplate(serializedUser.User.Company.Name, serializedSharedLibraries.TeamName,
                 s.IsZaltaVanCompany, s.Path, s.PreviewPath, s.Name, s.ModificationDate)).ToList();
            }
            return new System.Collections.Generic.List<PuSharedExcelTemplate>();
        }

        /// <summary>
        /// Folder libraries take the server path before the name and keep ShowDescription as given.
        /// </summary>
        private static System.Collections.Generic.List<PuSharedPicturesFolderLibrary> CreatePicturesFolderLibraries(
            SerializedSharedLibraries serializedSharedLibraries,
            ISerializedUser serializedUser)
        {
            if (serializedSharedLibraries.PicturesFolder != null)
            {
                return serializedSharedLibraries.PicturesFolder.Select(s =>
                  new PuSharedPicturesFolderLibrary(serializedUser.User.Company.Name, serializedSharedLibraries.TeamName,
                      s.Path, s.Name, s.ModificationDate, s.ShowDescription)).ToList();
            }
            return new System.Collections.Generic.List<PuSharedPicturesFolderLibrary>();
        }

        private static System.Collections.Generic.List<PuSharedIconsFolderLibrary> CreateIconsFolderLibraries(
            SerializedSharedLibraries serializedSharedLibraries,
            ISerializedUser serializedUser)
        {
            if (serializedSharedLibraries.IconsFolder != null)
            {
                return serializedSharedLibraries.IconsFolder.Select(s =>
                   new PuSharedIconsFolderLibrary(serializedUser.User.Company.Name, serializedSharedLibraries.TeamName,
                       s.Path, s.Name, s.ModificationDate, s.ShowDescription)).ToList();
            }
            return new System.Collections.Generic.List<PuSharedIconsFolderLibrary>();
        }

        /// <summary>
        /// The helper builds each slide library and matches it against the user's company template
        /// settings to recover its file extension. With no matching setting, the model falls back
        /// to ".pptx".
        /// </summary>
        private static System.Collections.Generic.List<PuSharedSlideLibrary> CreateSlideLibraries(
            SerializedSharedLibraries serializedSharedLibraries,
            ISerializedUser serializedUser,
            IApplicationUserSettingsManager userSettings)
        {
            if (serializedSharedLibraries.Slides != null)
            {
                return serializedSharedLibraries.Slides.Select(s =>
                    PuSharedSlideLibraryHelper.CreateSharedSlideLibrary(userSettings, s,
                        serializedUser.User.Company.Name, serializedSharedLibraries.TeamName)).ToList();
            }
            return new System.Collections.Generic.List<PuSharedSlideLibrary>();
        }
    }
}
