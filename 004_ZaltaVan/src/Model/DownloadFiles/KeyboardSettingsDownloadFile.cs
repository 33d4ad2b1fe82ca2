/*
 * Represents the shared keyboard shortcut file; whether or not it was freshly downloaded, the
 * shortcut register is told to use the shared settings.
 */
using System;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class KeyboardSettingsDownloadFile : PuDownloadFile
    {
        private const string NAME = "Shared Keyboard Shortcuts";
        private readonly IShortcutSettingsRegister _shortcutSettingsRegister;

        public KeyboardSettingsDownloadFile(string serverPath, string localPath, string modificationDate, IShortcutSettingsRegister shortcutSettingsRegister)
            : base(NAME, serverPath, localPath, modificationDate)
        {
            _shortcutSettingsRegister = shortcutSettingsRegister;
        }

        /// <summary>
        /// Null-conditional call: with no register injected, both this hook and the post-download
        /// check do nothing.
        /// </summary>
        public override void CheckFileNotDownloaded() => _shortcutSettingsRegister?.UseSharedShortcutSettings(true);

        /// <summary>
        /// The file content is never inspected, so a download is always accepted.
        /// </summary>
        public override bool CheckFileAfterDownload(string actualLocalPath, DateTime modificationDate)
        {
            _shortcutSettingsRegister?.UseSharedShortcutSettings(true);
            return true;
        }
    }
}
