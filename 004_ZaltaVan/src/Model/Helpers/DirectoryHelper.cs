using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;
using System.IO;
using A;

namespace ZaltaVan.Model.Helpers
{

    public class DirectoryHelper
    {



        public static void Delete(string path, bool recursive)
        {
            // Every exception is swallowed, so a missing or locked folder gives no sign that
            // nothing was deleted.
            try
            {
                Directory.Delete(path, recursive);
            }
            catch { }
        }

        internal static bool IsDirectoryWritable(string folderPath)
        {
            try
            {
                // The probe file is removed when its handle closes, so a successful check leaves
                // nothing behind; any failure to create it is reported as not writable.
                using (File.Create(Path.Combine(folderPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose)) { }
                return true;
            }
            catch { return false; }

        }

        /// <summary>
        /// Creates the folder and any missing parent; an existing folder is left as it is.
        /// </summary>
        public static void CreateDirectory(string folderPath)
        {
            Directory.CreateDirectory(folderPath);
        }

        public static void CreateHiddenFolder(string folderPath)
        {
            DirectoryInfo di = new DirectoryInfo(@folderPath);
            di.Create();
            // This assignment replaces all existing attributes with Hidden alone rather than
            // adding Hidden to them.
            di.Attributes = FileAttributes.Hidden;
        }
        /// <summary>
        /// Clear all files and folders in a directory
        /// </summary>
        /// <param name="folderPath">Path to the directory</param>
        public static void EmptyFolder(string folderPath)
        {
            PuContract.RequiresNotNullNotEmpty(PuContract.CheckParam(folderPath, G.V(73179)), "");
            // Any failure stops the emptying where it is and is only logged, so the caller cannot
            // tell whether the folder is fully empty.
            try
            {
                DirectoryInfo directory = new DirectoryInfo(folderPath);
                // Delete all files in the directory
                foreach (FileInfo file in directory.EnumerateFiles()) file.Delete();
                // Each subfolder is emptied before it is deleted because DirectoryInfo.Delete()
                // without recursion throws on a non-empty folder.
                foreach (DirectoryInfo subfolder in directory.EnumerateDirectories()) { EmptyFolder(subfolder); subfolder.Delete(); }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, G.V(73200), G.V(73378), 71, true);

            }

        }

        /// <summary>
        /// Clear all files and folders in a directory
        /// </summary>
        /// <param name="directory">Path to the directory</param>
        public static void EmptyFolder(DirectoryInfo directory)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(directory, G.V(43507)));
            try
            {
                // Delete all files in the directory
                foreach (FileInfo file in directory.EnumerateFiles()) file.Delete();
                foreach (DirectoryInfo subfolder in directory.EnumerateDirectories()) { EmptyFolder(subfolder); subfolder.Delete(); }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, G.V(73200), G.V(73378), 100, true);

            }

        }

        /// <summary>
        /// Copies the files of sourcePath into destinationPath (created when missing), and its
        /// subfolders too when recursive; an existing file is replaced only when overwrite is set.
        /// A missing source copies nothing.
        /// </summary>
        public static void CopyDirectory(string sourcePath, string destinationPath, bool recursive, bool overwrite)
        {
            DirectoryInfo source = new DirectoryInfo(sourcePath);
            if (!source.Exists) return;
            Directory.CreateDirectory(destinationPath);
            foreach (FileInfo file in source.GetFiles())
            {
                string target = Path.Combine(destinationPath, file.Name);
                if (overwrite || !File.Exists(target)) file.CopyTo(target, overwrite);
            }
            if (!recursive) return;
            foreach (DirectoryInfo subfolder in source.GetDirectories())
                CopyDirectory(subfolder.FullName, Path.Combine(destinationPath, subfolder.Name), recursive, overwrite);
        }


        /// <summary>
        /// Deletes the folder with its content, if any, and creates it again empty.
        /// </summary>
        public static void RecreateFolder(string folderPath)
        {
            Delete(folderPath, true);
            CreateDirectory(folderPath);
        }
    }
}
