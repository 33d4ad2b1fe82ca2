using System;
using System.Diagnostics;
using System.IO;
using PuCommon.Model.Logging;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// Folders and files of the running add-in: its documents folders, a temporary folder with one
    /// sub-folder per session (one Office process), and its log files. Set once at startup by
    /// <see cref="Initialize(string,string,string,string)"/>.
    /// </summary>
    public static class ApplicationPaths
    {
        public const string LINKS_FOLDER_NAME = "Links";
        private const string PREVIEWS_FOLDER_NAME = "Previews";
        private const string MSI_LOG_FILE_NAME = "Installation.log";
        private const string SESSION_FOLDER_PREFIX = "Session_";

        public static string DocumentsFolderPath { get; private set; }

        /// <summary>
        /// The add-in's own content (libraries, downloads, settings files).
        /// </summary>
        public static string TechnicalDocumentsFolderPath { get; private set; }

        /// <summary>
        /// The user's own content (templates and libraries they made).
        /// </summary>
        public static string PersonalDocumentsFolderPath { get; private set; }

        public static string TempFolderPath { get; private set; }

        /// <summary>
        /// This session's sub-folder of the temporary folder, emptied by <see cref="CleanTempFolder"/>.
        /// </summary>
        public static string SessionFolderPath { get; private set; }

        public static string PreviewsTempFolder => SessionFolderPath == null ? null : Path.Combine(SessionFolderPath, PREVIEWS_FOLDER_NAME);

        public static string LogFilePath { get; private set; }

        public static string PreviousLogFilePath { get; private set; }

        public static string LogsFolderPath => LogFilePath == null ? TempFolderPath : Path.GetDirectoryName(LogFilePath);

        public static string MsiLogFilePath => TempFolderPath == null ? null : Path.Combine(TempFolderPath, MSI_LOG_FILE_NAME);

        /// <param name="documentsFolderPath">content folder, for both the add-in's and the user's documents</param>
        /// <param name="tempFolderPath">temporary folder</param>
        /// <param name="logFilePath">this session's log</param>
        /// <param name="previousLogFilePath">where the last session's log is kept</param>
        public static void Initialize(string documentsFolderPath, string tempFolderPath, string logFilePath, string previousLogFilePath)
        {
            if (IsLogName(previousLogFilePath))
            {
                InitializeSplit(documentsFolderPath, tempFolderPath, logFilePath, previousLogFilePath);
                return;
            }
            DocumentsFolderPath = documentsFolderPath;
            TechnicalDocumentsFolderPath = documentsFolderPath;
            PersonalDocumentsFolderPath = documentsFolderPath;
            InitializeTempAndLog(tempFolderPath, logFilePath, previousLogFilePath);
        }

        /// <summary>
        /// The newer form (PowerPoint's start) gives the two documents folders apart and only the
        /// log's name: technical documents, personal documents, temp folder, log name (no folder).
        /// The older form's last argument is a file path (see the other overload's parameters);
        /// both are told apart by that last argument.
        /// </summary>
        private static bool IsLogName(string value) => string.IsNullOrEmpty(Path.GetDirectoryName(value));

        private static void InitializeSplit(string technicalDocumentsFolderPath, string personalDocumentsFolderPath, string tempFolderPath, string logName)
        {
            DocumentsFolderPath = technicalDocumentsFolderPath;
            TechnicalDocumentsFolderPath = technicalDocumentsFolderPath;
            PersonalDocumentsFolderPath = personalDocumentsFolderPath;
            InitializeTempAndLog(tempFolderPath, Path.Combine(tempFolderPath, logName + ".txt"), Path.Combine(tempFolderPath, logName + "_previous_session.txt"));
        }

        private static void InitializeTempAndLog(string tempFolderPath, string logFilePath, string previousLogFilePath)
        {
            TempFolderPath = tempFolderPath;
            SessionFolderPath = Path.Combine(tempFolderPath, SESSION_FOLDER_PREFIX + Process.GetCurrentProcess().Id);
            LogFilePath = logFilePath;
            PreviousLogFilePath = previousLogFilePath;
            try
            {
                Directory.CreateDirectory(SessionFolderPath);
                // The last session's log is kept once; this session starts a new one.
                if (File.Exists(logFilePath))
                {
                    if (File.Exists(previousLogFilePath)) File.Delete(previousLogFilePath);
                    File.Move(logFilePath, previousLogFilePath);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "ApplicationPaths", "Initialize", true);
            }
        }

        /// <summary>
        /// A path in the session folder for a new file of that name, numbered " (2)", " (3)"... when
        /// the name is taken.
        /// </summary>
        public static string GetAvailableOutputFilePath(string fileNameWithoutExtension, string extension)
            => GetAvailableOutputFilePath(SessionFolderPath, fileNameWithoutExtension, extension);

        public static string GetAvailableOutputFilePath(string folderPath, string fileNameWithoutExtension, string extension)
        {
            Directory.CreateDirectory(folderPath);
            if (!string.IsNullOrEmpty(extension) && !extension.StartsWith(".")) extension = "." + extension;
            var path = Path.Combine(folderPath, fileNameWithoutExtension + extension);
            for (var i = 2; File.Exists(path); i++)
            {
                path = Path.Combine(folderPath, fileNameWithoutExtension + " (" + i + ")" + extension);
            }
            return path;
        }

        /// <summary>
        /// Empties this session's folder; what cannot be deleted (a file still open) stays.
        /// </summary>
        public static void CleanTempFolder()
        {
            if (SessionFolderPath == null || !Directory.Exists(SessionFolderPath)) return;
            foreach (var file in Directory.GetFiles(SessionFolderPath))
            {
                try { File.Delete(file); } catch (Exception ex) { LogHelper.Warning(ex); }
            }
            foreach (var folder in Directory.GetDirectories(SessionFolderPath))
            {
                try { Directory.Delete(folder, true); } catch (Exception ex) { LogHelper.Warning(ex); }
            }
        }

        /// <summary>
        /// Deletes the session folders left by earlier sessions, and empties this one.
        /// </summary>
        public static void CleanTempFolders()
        {
            if (TempFolderPath == null || !Directory.Exists(TempFolderPath)) return;
            foreach (var folder in Directory.GetDirectories(TempFolderPath, SESSION_FOLDER_PREFIX + "*"))
            {
                if (string.Equals(folder, SessionFolderPath, StringComparison.OrdinalIgnoreCase)) continue;
                try { Directory.Delete(folder, true); } catch (Exception ex) { LogHelper.Warning(ex); }
            }
            CleanTempFolder();
        }
    }
}
