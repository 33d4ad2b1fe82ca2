/*
 * Gives file-template paths under a fixed root. The theme folder is root\Themes and the user theme
 * folder is root\Themes\My themes. All enumerations return empty sequences and the preview path is
 * an empty string, so only the two directory paths carry data. The migration builds one on the
 * legacy root to find the old theme folders.
 */
using System.Collections.Generic;
using System.IO;
using ZaltaVan.Model.FileTemplates;
using System;

namespace ZaltaVan.Model.Documents
{
  internal class UserControlledFileTemplatesDirectories : IFileTemplatesDirectories
  {
    
    private const string DEFAULT_COMPANY_FILE_TEMPLATES_FOLDER_NAME = "Themes";

    private const string DEFAULT_USER_FILE_TEMPLATES_FOLDER_NAME = "My themes";
    private string personalDocumentsFolderPath;

    public UserControlledFileTemplatesDirectories(string personalDocumentsFolderPath)
    {
      this.personalDocumentsFolderPath = personalDocumentsFolderPath;
    }

    public IEnumerable<IFileTemplatesSource> GetFileTemplatesSources()
    {
      return Array.Empty<IFileTemplatesSource>();
    }

    public IEnumerable<FileInfo> GetAllFileTemplates()
    {
      return Array.Empty<FileInfo>();
    }

    public IEnumerable<FileInfo> GetAllPreviews()
    {
      return Array.Empty<FileInfo>();
    }

    public string GetPreviewDirectoryPath()
    {
      return String.Empty;
    }

    /// <summary>
    /// Example: root "D:\Docs\Zaltavan" gives "D:\Docs\Zaltavan\Themes".
    /// </summary>
    public string GetFileTemplateDirectoryPath()
    {
      return Path.Combine(personalDocumentsFolderPath, DEFAULT_COMPANY_FILE_TEMPLATES_FOLDER_NAME);
    }
 
    public string GetUserFileTemplateDirectoryPath()
    {
      return Path.Combine(personalDocumentsFolderPath, DEFAULT_COMPANY_FILE_TEMPLATES_FOLDER_NAME, DEFAULT_USER_FILE_TEMPLATES_FOLDER_NAME);
    }
  }
}
