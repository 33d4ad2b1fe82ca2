using System;
using System.Windows;
using System.IO;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Helpers {
  public class FileHelper {

    #region Delete(FileInfo fileInfo)

    public static bool Delete(FileInfo fileInfo) {
      try {
        if (!File.Exists(fileInfo.FullName)) {
          return false;
        }
        // Checked after existence so a missing file returns false rather than reaching the open
        // attempt.
        if (IsLocked(fileInfo)) {
          return false;
        }
        File.Delete(fileInfo.FullName);
        return true;
      } catch (Exception ex) {
        LogHelper.Error(ex);
        return false;
      }
    }
    #endregion

    #region IsLocked(FileInfo file)

    private static bool IsLocked(FileInfo file) {
      FileStream stream = null;
      if (ConstantsForDebug.Instance.IS_IN_DEBUG) {
        if (file.Name.StartsWith("~$")) {
          return true;
        }
      }

      try {
        // Opening with FileShare.None fails while any other handle is open, which is how a lock is
        // detected.
        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
      } catch (IOException) {
        //the file is unavailable because it is:
        //still being written to
        //or being processed by another thread
        //or does not exist (has already been processed)
        return true;
      } finally {
        if (stream != null)
          stream.Close();
      }
      //file is not locked
      return false;
    }
    #endregion

  }
}
