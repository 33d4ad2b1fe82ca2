/*
 * Rewrites an Excel workbook on disk through an IOpenXmlUpdateAction that edits the package in a
 * MemoryStream, then checks the written file with OfficeOpenXmlFilesHelper.IsExcelFile.
 * UpdateExcelPackage first copies the existing file into the session folder and remembers that
 * path in _lastBackupFile. If the result fails the check, RollbackAndNotify keeps the bad file,
 * restores the backup and posts an error notification. CreateExcelPackage starts from an empty
 * stream and has no backup, so its rollback only keeps the bad copy and notifies. Failures are
 * logged and reported as false, not thrown.
 */
using System;
using System.IO;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using Notification = ZaltaVan.Model.Notifications.Notification;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.OpenXml.Excel
{
	public class PuOpenXmlExcelWriter
	{
		/// <summary>
		/// Set by CreateBackup and read by RollbackAndNotify when it restores, so a restore only
		/// makes sense after CreateBackup has run for the same destination file.
		/// </summary>
		private string _lastBackupFile;

		public PuOpenXmlExcelWriter()
		{
		}
		public bool UpdateExcelPackage(string destinationFile, IOpenXmlUpdateAction updateAction, INotificationManager notificationManager)
		{
			// The backup is taken before any change so that a later rollback has the untouched
			// workbook to copy back; a failed backup is logged but does not stop the update.
			CreateBackup(destinationFile);

			MemoryStream memoryStream;
			try
			{
				// The update action edits this in-memory copy, so the file on disk changes only
				// when the whole result is written back.
				memoryStream = FileHelper.CopyToStream(destinationFile);
			}
			catch (Exception e)
			{
				e.Error();
				return false;
			}

			try
			{
				if (!updateAction.UpdatePackage(memoryStream))
					return false;
				memoryStream.Position = 0;
				// FileMode.Create truncates an existing file, so a shorter result leaves no
				// trailing bytes from the old workbook.
				using (FileStream fileStream = new FileStream(destinationFile, FileMode.Create))
					memoryStream.WriteTo(fileStream);
			}
			catch (Exception e)
			{
				// A failed update or write is logged here; the integrity check then decides
				// whether to roll back, and the update reports failure.
				e.Error();
				memoryStream.Dispose();
				if (!CheckExcelIntegrity(destinationFile))
					RollbackAndNotify(destinationFile, notificationManager, true);
				return false;
			}
			memoryStream.Dispose();

			if (CheckExcelIntegrity(destinationFile))
				return true;

			RollbackAndNotify(destinationFile, notificationManager, true);
			return false;
		}

		public bool CreateExcelPackage(string destinationFile, IOpenXmlUpdateAction updateAction, INotificationManager notificationManager)
		{
			try
			{
				using (MemoryStream memoryStream = new MemoryStream())
				{
					if (!updateAction.UpdatePackage(memoryStream))
						return false;
					memoryStream.Position = 0;
					using (FileStream fileStream = new FileStream(destinationFile, FileMode.Create))
						memoryStream.WriteTo(fileStream);
				}
			}
			catch (Exception e)
			{
				e.Error();
				return false;
			}

			if (CheckExcelIntegrity(destinationFile))
				return true;

			RollbackAndNotify(destinationFile, notificationManager, false);
			return false;
		}

		private void CreateBackup(string destinationFile)
		{
			// For example, Report.xlsx is backed up as Report_BEFORE.xlsx in the session folder,
			// replacing any earlier backup with the same name.
			_lastBackupFile = Path.Combine(ApplicationPaths.SessionFolderPath, Path.GetFileNameWithoutExtension(destinationFile) + 
			                                                                   "_BEFORE" + Path.GetExtension(destinationFile));
			try
			{
				File.Delete(_lastBackupFile);
				File.Copy(destinationFile, _lastBackupFile);
			}
			catch (Exception e)
			{
				LogHelper.Error("Failed to create XLSX backup. Any fail-safe mechanism is broken!");
				e.Error();
			}
		}
		
		public void RollbackAndNotify(string destinationFile, INotificationManager notificationManager, bool copyBackup)
		{
			// The failed file is kept as, for example, Report_CORRUPTED.xlsx in the session folder
			// so it can be handed over; a failure here is only logged.
			string removedFile = Path.Combine(ApplicationPaths.SessionFolderPath, Path.GetFileNameWithoutExtension(destinationFile) + "_CORRUPTED" + 
			                                                                       Path.GetExtension(destinationFile));
			try
			{
				File.Delete(removedFile);
				File.Copy(destinationFile, removedFile);
			}
			catch (Exception e)
			{
				e.Error();
			}

			string text;
			string title;
			try
			{
				// If deleting or copying throws, control moves to the catch, whose message tells
				// the user to copy the backup by hand instead.
				if (copyBackup)
				{
					File.Delete(destinationFile);
					File.Copy(_lastBackupFile, destinationFile);
				}
				text = string.Format(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_THE_OPERATION_WAS_CANCELLED_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_WORKBOOK_LOCATED_HERE_COLON_X_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED, removedFile);
				title = PuTranslations.Properties.Translations.NOTIFICATION_TITLE_THE_UPDATE_OF_THE_FILE_FAILED_AND_THE_OPERATION_WAS_CANCELLED_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_WORKBOOK_LOCATED_HERE_COLON_X_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED;
			}
			catch (Exception)
			{
				text = string.Format(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_ZALTAVAN_FAILED_TO_ROLL_BACK_THE_OPERATION_IT_IS_RECOMMENDED_TO_QUIT_THE_APPLICATION_AND_MANUALLY_COPY_THE_BACKUP_FILE_LOCATED_HERE_COLON_X_TO_THIS_LOCATION_COLON_Y_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_WORKBOOK_LOCATED_HERE_COLON_Z_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED, removedFile, destinationFile, _lastBackupFile);
				title = PuTranslations.Properties.Translations.NOTIFICATION_TITLE_THE_UPDATE_OF_THE_FILE_FAILED_AND_ZALTAVAN_FAILED_TO_ROLL_BACK_THE_OPERATION_IT_IS_RECOMMENDED_TO_QUIT_THE_APPLICATION_AND_MANUALLY_COPY_THE_BACKUP_FILE_LOCATED_HERE_COLON_X_TO_THIS_LOCATION_COLON_Y_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_WORKBOOK_LOCATED_HERE_COLON_Z_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED;
			}
			notificationManager.AddNotification(new Notification(text, title, 
				NotificationType.Error, 200), true);
		}

		private bool CheckExcelIntegrity(string destinationFile)
		{
			bool _;
			// Only the boolean result matters; the out value is discarded.
			return OfficeOpenXmlFilesHelper.IsExcelFile(destinationFile, out _);
		}
	}
}
