using System;
using System.IO;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// A copy of a file in the temp folder (same extension), deleted on dispose, so the original is
    /// never locked or changed while the copy is worked on.
    /// </summary>
    public sealed class TempFileCopy : IDisposable
    {
        public TempFileCopy(string sourcePath)
        {
            File = TempFileHelper.GetTempFile(Path.GetExtension(sourcePath));
            System.IO.File.Copy(sourcePath, File);
        }

        /// <summary>Path of the copy.</summary>
        public string File { get; }

        public void Dispose()
        {
            try { System.IO.File.Delete(File); }
            catch (IOException) { /* still open elsewhere: the temp folder keeps it */ }
        }
    }
}
