using System.IO;
using System.Threading.Tasks;
using ZaltaVan.Properties;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Excel.Aspose
{
    public static class AsposeInitializer
    {
        private const string ASPOSE_IMAGE_FILE_EXTENSION = ".emf";

        /// <summary>
        /// This is async void, so exceptions must be caught here. Otherwise they would escape to
        /// the synchronization context.
        /// </summary>
        public static async void WarmupAsync()
        {
            try
            {
                // Runs off the calling thread, and callers cannot await it.
                await Task.Run(Warmup);
            }
            catch (System.Exception e)
            {
                LogHelper.Debug("[AsposeInitializer.WarmupAsync] " + e.Message);
            }
        }

        /// <summary>
        /// The Cells warm-up as a task; its errors are logged inside Warmup.
        /// </summary>
        public static Task WarmupCellsAsync() => Task.Run(Warmup);

        /// <summary>
        /// No Slides rendering exists in this library to run ahead of time, so there is nothing to warm up.
        /// </summary>
        public static Task WarmupSlidesAsync() => Task.CompletedTask;

        private static void Warmup()
        {
            // A new GUID name keeps concurrent warmups from colliding on the output file.
            string imageFilePath = ApplicationPaths.GetAvailableOutputFilePath(Helper.GetNewGuid(), ASPOSE_IMAGE_FILE_EXTENSION);
            try
            {
                using (var asposeFileMemoryStream = new MemoryStream(Properties.Resources.AsposeWarmup))
                {
                    var asposeImageCreator = new AsposeToEmfImageWorkbookExporter(new global::Aspose.Cells.Workbook(asposeFileMemoryStream));

                    // Renders a small embedded workbook once so that later exports avoid first-use
                    // cost. The result is ignored.
                    var isExportSuccessful = asposeImageCreator.ExportRange(imageFilePath, "Sheet1", "A1:B2");
                }


            }
            catch (System.Exception e)
            {
                LogHelper.Debug("[AsposeInitializer.WarmupAsync] " + e.Message);
            }

            // Cleanup runs even when the export threw. The deletion result is ignored.
            var res = FileHelper.DeleteTechnicalFile(imageFilePath);
        }
    }
}
