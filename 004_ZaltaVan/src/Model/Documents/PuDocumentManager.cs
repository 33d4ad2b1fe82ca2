/*
 * Works on the Word documents that are open in the active Word application. GetWordDocuments turns
 * them into PuDocument entries, and the rename and save operations find a document again by name.
 * Renaming a document that was never saved sends it through the save-location prompt instead.
 * Otherwise the document is saved under the new name and the old file is deleted. One shared
 * instance is created lazily through Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.TabExplorer;
using ZaltaVan.ViewModels.TabExplorer;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;

namespace ZaltaVan.Model.Documents
{
  public class PuDocumentManager
  {
    private PuDocumentManager()
    {

    }

    private static volatile PuDocumentManager _instance;
    private static readonly object Lock = new object();

    /// <summary>
    /// A document whose folder path counts as saved is saved in place. Otherwise the user is
    /// prompted for a location through OfficeFileHelper.TrySaveDocument.
    /// </summary>
    public void SaveDocument(PuDocument puDocument, IApplicationWord wordApplication)
    {
      LogHelper.Information("Save document '" + puDocument.Name + "'");
      IDocumentWord wordDocument = wordApplication.GetDocument(puDocument.Name);
      if (OfficeFileHelper.IsSaved(wordDocument.Path))
      {
        wordDocument.Save();
      }
      else
      {
        OfficeFileHelper.TrySaveDocument(wordDocument,
          string.Format(Translations.MESSAGE_BOX_TEXT_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X, wordDocument.Name),
          Translations.MESSAGE_BOX_TITLE_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X);
      }
    }

    /// <summary>
    /// Finds the first open document whose name equals the view model's name and renames it.
    /// Returns false when no document matches, which includes the case where Word is not running,
    /// because GetWordDocuments then returns an empty list.
    /// </summary>
    public bool TryRenameWordFile(PuOfficeObjectViewModel puOfficeObject, string newFileName, INotificationManager notificationManager)
    {
      IApplicationWord wordApplication = OfficeApplicationHandlerFactory.GetActiveWordApplication();
      foreach (var puDocument in GetWordDocuments())
      {
        if (puDocument.Name == puOfficeObject.Name)
        {
          return TryRenameWordFile(newFileName, puDocument, wordApplication, notificationManager);
        }
      }

      return false;
    }

    /// <summary>
    /// Checks run in order. A document with no saved location goes to the save prompt and returns
    /// true without renaming. A web location notifies and returns false. An existing target file
    /// notifies, with an action that opens the folder, and returns false. Only then does SaveAs
    /// write the new file and the old one get deleted. Example: folder "C:\Docs" and newFileName
    /// "Report.docx" give "C:\Docs\Report.docx", so newFileName must include its extension.
    /// </summary>
    private bool TryRenameWordFile(string newFileName, PuDocument puDocument, IApplicationWord wordApplication, INotificationManager notificationManager)
    {
      LogHelper.Information("Renaming the word document '" + puDocument.Name + "'");
      IDocumentWord wordDocument = wordApplication.GetDocument(puDocument.Name);
      string oldFileFullName = wordDocument.FullName;

      string folderPath = wordDocument.Path;
      if (!OfficeFileHelper.IsSaved(folderPath))
      {
        SaveDocument(puDocument, wordApplication);
        return true;
      }

      if (OfficeFileHelper.IsWeb(oldFileFullName))
      {
        notificationManager.AddNotification(
          new Notification(Translations.NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION,
            Translations.NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION,
            NotificationType.Error),
          true);
        return false;
      }

      string destination = Path.Combine(folderPath, newFileName);
      if (File.Exists(destination))
      {
        notificationManager.AddNotification(
          new Notification(Translations.NOTIFICATION_TEXT_A_FILE_WITH_THE_SAME_NAME_ALREADY_EXISTS_AT_THIS_LOCATION,
            Translations.NOTIFICATION_TITLE_A_FILE_WITH_THE_SAME_NAME_ALREADY_EXISTS_AT_THIS_LOCATION,
            NotificationType.Error,
            action: () =>  System.Diagnostics.Process.Start(folderPath)),
          true);
        return false;
      }
      wordDocument.SaveAs(destination);
      // Deleting only after SaveAs means the content already exists at the new path when the old
      // file goes away.
      File.Delete(oldFileFullName);
      return true;
    }

    /// <summary>
    /// Returns an empty list when no Word application is active. If an exception happens partway
    /// through, the documents gathered so far are returned. IsActive is set by comparing each name
    /// with the active document's name.
    /// </summary>
    public List<PuDocument> GetWordDocuments()
    {
      List<PuDocument> documents = new List<PuDocument>();
      try
      {
        IApplicationWord wordApplication = OfficeApplicationHandlerFactory.GetActiveWordApplication();
        if (wordApplication is null) return documents;

        foreach (IDocumentWord wordDocument in wordApplication.Documents)
        {
          documents.Add(new PuDocument
          {
            Name = wordDocument.Name, IsActive = wordDocument.Name == wordApplication.ActiveDocument.Name
          });
        }

        return documents;
      }
      catch (Exception e)
      {
        // In some cases, when Word is busy, opening the PU window when the "Ctrl + O" keys,
        // throws an exception.
        return documents;
      }
    }

    /// <summary>
    /// Brings the Word window to the foreground using its handle, then activates the document
    /// inside it.
    /// </summary>
    public static void Activate(IDocumentWord document)
    {
      IntPtr hWnd = new IntPtr(document.Application.WindowHandle);
      bool done = PuCommon.Model.Helpers.Helper.SetForegroundWindow(hWnd);
      document.Activate();
    }

    /// <summary>
    /// Double-checked locking on a volatile field: the lock is taken only while the instance is
    /// still null, and the second check stops two threads from each creating one.
    /// </summary>
    public static PuDocumentManager Instance
    {
      get
      {
        if (_instance == null)
        {
          lock (Lock)
          {
            if (_instance == null)
            {
              _instance = new PuDocumentManager();
            }
          }
        }
        return _instance;
      }
    }
  }
}
