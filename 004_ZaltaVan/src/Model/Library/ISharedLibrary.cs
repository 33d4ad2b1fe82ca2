/*
 * A shared library file's name, server path, modification date, team, company and local location;
 * the second interface adds a preview file with its own paths and existence flag.
 */
using System;


namespace ZaltaVan.Model.Library
{
    public interface ISharedLibrary
    {
        string Name { get; }
        string ServerPath { get; }
        DateTime ModificationDate { get; }
        string TeamName { get; }
        string LocalFolder { get; }
        /// <summary>
        /// FileExtension is settable, as is PreviewFileExtension below; the other members are
        /// read-only.
        /// </summary>
        string FileExtension { get; set; }
        string FileName { get; }
        string LocalPath { get; }
        bool FileExist { get; }
        string CompanyName { get; }
    }

    public interface ISharedLibraryWithPreview : ISharedLibrary
    {
        string PreviewPath { get; }
        string PreviewLocalPath { get; }
        string PreviewFileNameWithoutExtension { get; }
        string PreviewFileExtension { get; set; }
        bool PreviewFileExist { get; }
    }
}
