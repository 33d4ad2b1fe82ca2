using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.IO;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;

namespace ZaltaVan.Model.OpenXml.Ppt {
    /// <summary>
    /// Rewrites presentation files through an in-memory copy, keeping one backup per writer
    /// instance so a failed update can be rolled back.
    /// </summary>
    public class PuOpenXmlPptWriter {
        #region Class Members

        /// <summary>
        /// Set by CreateBackup and read by RollbackAndNotify; it only refers to the most recent
        /// UpdatePptPackage call on this instance.
        /// </summary>
        private string _lastBackupFile;

        #endregion

        #region Constructor

        public PuOpenXmlPptWriter() {
            //Nothing to do.
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Order matters: backup, in-memory update, write back, integrity check, then rollback.
        /// Returns true only when the rewritten file passes the integrity check.
        /// </summary>
        public bool UpdatePptPackage(string destinationFile, IOpenXmlUpdateAction updateAction, INotificationManager notificationManager) {
            #region Create Backup

            // The backup must exist before the destination is touched, because rollback copies it
            // back over the destination.
            CreateBackup(destinationFile);

            #endregion

            //From this point, the backup of the PPT file has been completed

            #region Update PPT File

            MemoryStream memoryStream;
            bool updateFailed = false;

            try {
                memoryStream = FileHelper.CopyToStream(destinationFile);
            }
            catch (Exception ex) {
                LogHelper.Error(ex);

                // Returning here skips the integrity check, since the destination file has not
                // been written yet.
                return false; //If the package cannot be copied in-memory, there is no need to perform rollback (package in-memory is not changed from file yet)
            }

            try {
                // A false result leaves the destination file unchanged, so no check or rollback is
                // needed.
                if (!updateAction.UpdatePackage(memoryStream)) {
                    return false;
                }

                #region Finalyse

                // The update action may leave the position at the end. WriteTo writes the whole
                // buffer anyway, but resetting keeps the stream consistent for any reader.
                memoryStream.Position = 0;

                // FileMode.Create truncates the destination, so a failure during the write leaves
                // a partial file. The integrity check below catches that case.
                using (var fileStream = new FileStream(destinationFile, FileMode.Create)) {
                    memoryStream.WriteTo(fileStream);
                }

                #endregion
            }
            catch (Exception ex) {
                // The exception is logged and execution falls through to the integrity check,
                // which decides whether to roll back; the update reports failure either way.
                LogHelper.Error(ex);
                //Packages update failed
                updateFailed = true;
            }

            // Disposed outside the try so the buffer is released on both the success and the
            // exception path.
            memoryStream.Dispose();

            #endregion

            //From this point, the cut slides were either added at the end of the file or the file update failed

            #region Check Power Point integrity

            if (CheckPptIntegrity(destinationFile)) {
                // The destination is still a readable presentation, so the backup is kept and left
                // unused.
                return !updateFailed;
            }
            //First, check the integrity of the Power Point file and if it is not valid, then start the rollback

            #endregion

            #region Rollback

            RollbackAndNotify(destinationFile, notificationManager, true);

            #endregion

            // Reached after a rollback attempt; the user has already been notified.
            return false;
        }

        /// <summary>
        /// Builds a new file from an empty stream, so there is no backup. On an invalid result the
        /// file is only copied aside, never restored.
        /// </summary>
        public bool CreatePptPackage(string destinationFile, IOpenXmlUpdateAction updateAction, INotificationManager notificationManager) {
            #region Update PPT File

            try {
                using (var memoryStream = new MemoryStream()) {
                    // The action is expected to create the whole package in the empty stream.
                    if (!updateAction.UpdatePackage(memoryStream)) {
                        return false;
                    }

                    #region Finalyse

                    memoryStream.Position = 0;

                    using (var fileStream = new FileStream(destinationFile, FileMode.Create)) {
                        memoryStream.WriteTo(fileStream);
                    }

                    #endregion
                }
            }
            catch (Exception ex) {
                LogHelper.Error(ex);

                // No rollback on exceptions here, because there is no earlier content to restore.
                return false;
            }

            #endregion

            //From this point, the cut slides were either added at the end of the file or the file update failed

            #region Check Power Point integrity

            if (CheckPptIntegrity(destinationFile)) {
                return true;
            }
            //First, check the integrity of the Power Point file and if it is not valid, then start the rollback

            #endregion

            #region Rollback

            RollbackAndNotify(destinationFile, notificationManager, false);

            #endregion

            return false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The backup name is derived from the destination name, e.g. "Deck.pptx" becomes
        /// "Deck_ppt_backup.pptx" in the session folder. A later backup of a file with the same
        /// name overwrites it.
        /// </summary>
        private void CreateBackup(string destinationFile) {
            _lastBackupFile = Path.Combine(
                ApplicationPaths.SessionFolderPath,
                Path.GetFileNameWithoutExtension(destinationFile) + "_ppt_backup" + Path.GetExtension(destinationFile)
            );

            // A failed backup is only logged and the update still proceeds. A later rollback may
            // then copy a stale or missing backup and fall into the manual-recovery notice.
            try {
                //Create a backup of the PPT file first and make it available in the session folder until a restore is required
                File.Delete(_lastBackupFile);
                File.Copy(destinationFile, _lastBackupFile);
            }
            catch (Exception ex) {
                LogHelper.Error("Failed to find a valid corrupted or backup file to use for rollback and recovery.");

                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// copyBackup is true only when a backup was taken before the write. The notice text
        /// depends on whether restoring the backup threw.
        /// </summary>
        private void RollbackAndNotify(string destinationFile, INotificationManager notificationManager, bool copyBackup) {
            string corruptedPowerPointFile = Path.Combine(
                ApplicationPaths.SessionFolderPath,
                Path.GetFileNameWithoutExtension(destinationFile) + "_ppt_corrupted" + Path.GetExtension(destinationFile)
            );

            // The invalid file is copied aside before any restore overwrites it, so it stays
            // available for support.
            try {
                //Backup the corrupted PPT file first and make it available in the session folder to help resolve the issue if required
                File.Delete(corruptedPowerPointFile);
                File.Copy(destinationFile, corruptedPowerPointFile);
            }
            catch (Exception ex) { LogHelper.Error(ex); }

            string notificationText, notificationTitle;
            try {
                //Next, copy the backup file to its original location only if there is no file update failure but rather a post-validation rollback
                if (copyBackup) {
                    // The delete comes first because File.Copy without overwrite throws if the
                    // target exists.
                    File.Delete(destinationFile);
                    File.Copy(_lastBackupFile, destinationFile);
                }

                //Contact ZaltaVan Support
                notificationText = string.Format(
                    Translations.NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_THE_OPERATION_WAS_CANCELLED_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_PRESENTATION_LOCATED_HERE_COLON_X_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED,
                    corruptedPowerPointFile
                );
                notificationTitle = Translations.NOTIFICATION_TITLE_THE_UPDATE_OF_THE_FILE_FAILED_AND_THE_OPERATION_WAS_CANCELLED_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_PRESENTATION_LOCATED_HERE_COLON_X_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED;
            }
            catch (Exception) {
                // Reached when restoring failed, so the notice gives the user both paths to copy
                // the backup manually.
                notificationText = string.Format(
                    Translations.NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_ZALTAVAN_FAILED_TO_ROLL_BACK_THE_OPERATION_IT_IS_RECOMMENDED_TO_QUIT_THE_APPLICATION_AND_MANUALLY_COPY_THE_BACKUP_FILE_LOCATED_HERE_COLON_X_TO_THIS_LOCATION_COLON_Y_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_PRESENTATION_LOCATED_HERE_COLON_Z_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED,
                    corruptedPowerPointFile, destinationFile, _lastBackupFile
                );
                notificationTitle = Translations.NOTIFICATION_TITLE_THE_UPDATE_OF_THE_FILE_FAILED_AND_ZALTAVAN_FAILED_TO_ROLL_BACK_THE_OPERATION_IT_IS_RECOMMENDED_TO_QUIT_THE_APPLICATION_AND_MANUALLY_COPY_THE_BACKUP_FILE_LOCATED_HERE_COLON_X_TO_THIS_LOCATION_COLON_Y_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_PRESENTATION_LOCATED_HERE_COLON_Z_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED;
            }

            notificationManager.AddNotification(new Notification(notificationText, notificationTitle, NotificationType.Error));
        }

        private bool CheckPptIntegrity(string destinationFile) {
            // The validity check is delegated to the helper; the out value is discarded.
            return OfficeOpenXmlFilesHelper.IsPowerPointFile(destinationFile, out _);
        }

        #endregion
    }
}
