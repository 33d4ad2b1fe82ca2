/*
 * Base class for local image folders: it keeps the folder path, uses the folder's last path
 * segment as Name, and always shows descriptions.
 */
using System.IO;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Images;

namespace ZaltaVan.Model.Library;

public abstract class ConfiguredLocalImages : ILocalImages
{
   protected ConfiguredLocalImages(string folderPath)
   {
      FolderPath = folderPath;
      Name = Path.GetFileName(folderPath);
   }

   public string Name { get; set; }

   public string FolderPath { get; set; }

   public bool ShowDescription => true;
}
