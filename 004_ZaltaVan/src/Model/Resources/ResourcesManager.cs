/*
 * Loads images and files that are built into the executing assembly, and manages the add-in's temp
 * folder. GetImageSource builds a resource name, gets a Bitmap through Resource.Instance.GetImage
 * and converts it to a WPF BitmapImage via PNG in memory. BeforeTempFolderUse empties the temp
 * folder and recreates it, AfterTempFolderUsed deletes it, and GetAvailableOutputFilePath picks an
 * unused file name inside it. Image failures are logged or raised as error notifications and give
 * null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Notifications;
using Image = System.Drawing.Image;

namespace ZaltaVan.Model.Resources
{
    public abstract class ResourcesManager
    {
        /// <summary>
        ///     Permet de d&eacute;compresser un fichier du resource manager pour en faire un
        ///     fichier ordinaire.
        /// </summary>
        /// <param name="resourceFilePath">Chemin relatif du fichier &agrave; d&eacute;compresser</param>
        /// <param name="fileOutPut">Chemin absolu du fichier r&eacute;sultat</param>
        protected abstract void UnStreamFile(string resourceFilePath, string fileOutPut);

        /// <summary>
        /// Creates the temp folder if missing and tries to delete an existing file of the same
        /// name. If that delete fails, it appends 1, 2, ... before the extension. Example: "chart",
        /// ".png" with chart.png locked gives chart1.png, or chart2.png if chart1.png also exists.
        /// The extension is appended as given, so it must include its dot.
        /// </summary>
        public string GetAvailableOutputFilePath(string fileName, string extension)
        {
            if(!Directory.Exists(Constants.Instance.GetZaltaVanTempFolder()))
                Directory.CreateDirectory(Constants.Instance.GetZaltaVanTempFolder());

            var fileOutputPath = Path.Combine(Constants.Instance.GetZaltaVanTempFolder(), $"{fileName}{extension}");
            var index = 0;
            try
            {
                if(File.Exists(fileOutputPath)) File.Delete(fileOutputPath);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            while(File.Exists(fileOutputPath))
            {
                index++;
                fileOutputPath = Path.Combine(Constants.Instance.GetZaltaVanTempFolder(),
                    $"{fileName}{index}{extension}");
            }

            return fileOutputPath;
        }

        protected Stream GetResourceFile(string filePath)
        {
            var assembly = Assembly.GetExecutingAssembly();

            // WPF-compiled resources sit in the "<assembly name>.g" resource set, whose keys are
            // lowercase, hence ToLower on the path.
            var resourceManager = new ResourceManager(assembly.GetName().Name + ".g", assembly);
            return (Stream) resourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true)
                .GetObject(filePath.ToLower());
        }

        /// <summary>
        /// Reads manifest (embedded) resources, not the .g set above; an unknown name gives a null
        /// stream and so a null image. The stream is left open because Image.FromStream needs it
        /// for the image's lifetime.
        /// </summary>
        public Image GetImage(string resourceFilePath)
        {
            var stream = GetFileStream(resourceFilePath);
            return stream == null ? null : Image.FromStream(stream);
        }

        private Stream GetFileStream(string resourceFilePath)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceFilePath);
        }

        public static ImageSource GetImageSource(string image)
        {
            try
            {
                Bitmap ibm;
                // Flag image names already carry their folder, so they get an empty prefix; all
                // other names get the images folder prefixed. Any failure, including a null bitmap
                // in the conversion, is logged and gives null.
                if(image.StartsWith(Constants.Instance.IMAGES_FLAGS_FOLDER_ADDIN))
                    ibm = GetBitMapImage("", image);
                else
                    ibm = GetBitMapImage(Constants.Instance.IMAGES_FOLDER_ADDIN, image);

                return GetImageSource(ibm);
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
                return null;
            }
        }

        public static Bitmap GetBitMapImage(string folderName, string imageName)
        {
            try
            {
                // Plain concatenation: folderName must already end with whatever separator the
                // resource names use.
                var path = folderName + imageName;
                var image = Resource.Instance.GetImage(path);
                // A resource that is not a Bitmap makes the cast throw; the catch shows an error
                // notification and null is returned.
                if(image != null)
                    return (Bitmap) image;
            }
            catch(Exception e)
            {
                NotificationManager.AddErrorNotification(e);
            }

            return null;
        }

        public static ImageSource GetImageSource(Bitmap bitmap)
        {
            using(var memory = new MemoryStream())
            {
                bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Png);
                memory.Position = 0;
                var bitmapimage = new BitmapImage();
                bitmapimage.BeginInit();
                bitmapimage.StreamSource = memory;
                // OnLoad reads the whole stream during EndInit, so the image stays usable after
                // the using block disposes the memory stream.
                bitmapimage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapimage.EndInit();
                return bitmapimage;
            }
        }

        public void BeforeTempFolderUse()
        {
            // Deletes whatever an earlier use left behind, so each use starts from an empty
            // folder.
            AfterTempFolderUsed();
            if(!Directory.Exists(Constants.Instance.GetZaltaVanTempFolder()))
                Directory.CreateDirectory(Constants.Instance.GetZaltaVanTempFolder());
        }


        public void AfterTempFolderUsed()
        {
            // Files are deleted one by one and failures are ignored; then a recursive delete is
            // tried and its failure is ignored too, so locked files can remain.
            if(Directory.Exists(Constants.Instance.GetZaltaVanTempFolder()))
            {
                DeleteAllFiles(Constants.Instance.GetZaltaVanTempFolder());
                try
                {
                    Directory.Delete(Constants.Instance.GetZaltaVanTempFolder(), true);
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Deletes top-level files only; subfolders are left to the recursive Directory.Delete in
        /// AfterTempFolderUsed.
        /// </summary>
        private void DeleteAllFiles(string zaltaVanTemplateFolder)
        {
            if(Directory.Exists(zaltaVanTemplateFolder))
            {
                var files = Directory.GetFiles(zaltaVanTemplateFolder);
                foreach(var file in files)
                    try
                    {
                        File.Delete(file);
                    }
                    // ReSharper disable once EmptyGeneralCatchClause
                    catch(Exception)
                    {
                    }
            }
        }
    }
}
