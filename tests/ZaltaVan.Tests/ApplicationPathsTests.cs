using System.IO;
using PuCommon.Model.IO;
using Xunit;

namespace ZaltaVan.Tests
{
    public class ApplicationPathsTests
    {
        /// <summary>
        /// PowerPoint's newer start gives the technical and personal documents folders apart and only the log's
        /// name; the older starts give one documents folder and the log files' paths.
        /// </summary>
        [Fact]
        public void BothStartFormsSetTheDocumentsFoldersAndLogs()
        {
            var temp = Path.Combine(Path.GetTempPath(), "ApplicationPathsTests");

            ApplicationPaths.Initialize("technical", "personal", temp, "Log_PowerPoint");
            Assert.Equal("technical", ApplicationPaths.TechnicalDocumentsFolderPath);
            Assert.Equal("personal", ApplicationPaths.PersonalDocumentsFolderPath);
            Assert.Equal(Path.Combine(temp, "Log_PowerPoint.txt"), ApplicationPaths.LogFilePath);
            Assert.Equal(Path.Combine(temp, "Log_PowerPoint_previous_session.txt"), ApplicationPaths.PreviousLogFilePath);

            ApplicationPaths.Initialize("documents", temp, Path.Combine(temp, "Log_Word.txt"), Path.Combine(temp, "Log_Word_previous_session.txt"));
            Assert.Equal("documents", ApplicationPaths.PersonalDocumentsFolderPath);
            Assert.Equal(temp, ApplicationPaths.TempFolderPath);
            Assert.Equal(Path.Combine(temp, "Log_Word.txt"), ApplicationPaths.LogFilePath);
        }
    }
}
