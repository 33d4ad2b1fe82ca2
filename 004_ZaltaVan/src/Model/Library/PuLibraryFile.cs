/*
 * Presents a shared library as a DownloadFile. The name, server path and modification date go to
 * the base constructor. File name, local folder and local path are read live from the shared
 * library, and the file extension is both read from and written to it.
 */
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Library
{
    public class PuLibraryFile : DownloadFile
    {
        /// <summary>
        /// Uses the library's Name as the file name when none is given.
        /// </summary>
        public PuLibraryFile(ISharedLibrary sharedLibrary, string context) : this(sharedLibrary, context, sharedLibrary.Name) { }

        /// <summary>
        /// The shared library's server file, under the given name, dated as the library is.
        /// </summary>
        public PuLibraryFile(ISharedLibrary sharedLibrary, string context, string name)
            : base(name, null, sharedLibrary.ServerPath, false, false, sharedLibrary.ModificationDate.ToString("s", System.Globalization.CultureInfo.InvariantCulture), context)
        {
            SharedLibrary = sharedLibrary;
        }

        public ISharedLibrary SharedLibrary { get; set; }

        public override string FileExtension
        {
            get => SharedLibrary.FileExtension;
            // The setter writes through to the shared library, so anything else holding that
            // library sees the new extension.
            set => SharedLibrary.FileExtension = value;
        }
        public override string FileName => SharedLibrary.FileName;
        public override string LocalFolder => SharedLibrary.LocalFolder;
        public override string LocalPath => SharedLibrary.LocalPath;
    }
}
