/*
 * Resolves the template folders and lists their files. The company root gets "Company" appended,
 * the personal root gets "MyThemes", and the previews path is used as given. For example, "C:\T"
 * becomes "C:\T\Company". The folders are not created by the constructor, so
 * CreateFileTemplateFolderTree must run before any listing, because DirectoryInfo.GetFiles throws
 * for a missing folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.FileTemplates
{
    public class FileTemplatesDirectories : IFileTemplatesDirectories
    {
        private readonly DirectoryInfo _companyFileTemplateDirectory;
        private readonly DirectoryInfo _myFileTemplateDirectory;
        private readonly DirectoryInfo _previewsFileTemplateDirectory;


        public FileTemplatesDirectories(string companyFileTemplatesPath, string personalFileTemplatesPath,
            string previewsFileTemplatePath)
        {
            // Only the company path is contract-checked here.
            PuContract.RequiresNotNull(PuContract.CheckParam(companyFileTemplatesPath,
                nameof(companyFileTemplatesPath)));

            companyFileTemplatesPath = Path.Combine(companyFileTemplatesPath, "Company");

            _companyFileTemplateDirectory = new DirectoryInfo(companyFileTemplatesPath);
            _myFileTemplateDirectory = new DirectoryInfo(Path.Combine(personalFileTemplatesPath, "MyThemes"));
            _previewsFileTemplateDirectory = new DirectoryInfo(previewsFileTemplatePath);
        }

        /// <summary>
        /// Each call reads the folders again, so every source holds a snapshot of the files present
        /// at that moment.
        /// </summary>
        public IEnumerable<IFileTemplatesSource> GetFileTemplatesSources()
        {
            return new List<IFileTemplatesSource>
            {
                new CompanyFileTemplatesSource(_companyFileTemplateDirectory.GetFiles(),
                    _previewsFileTemplateDirectory.FullName),
                new MyFileTemplatesSource(_myFileTemplateDirectory.GetFiles(),
                    _previewsFileTemplateDirectory.FullName)
            };
        }

        public IEnumerable<FileInfo> GetAllFileTemplates()
        {
            // Company files come first, then personal ones.
            return _companyFileTemplateDirectory.GetFiles().Concat(_myFileTemplateDirectory.GetFiles());
        }
        
        public IEnumerable<FileInfo> GetAllPreviews()
        {
            return _previewsFileTemplateDirectory.GetFiles();
        }

        public string GetPreviewDirectoryPath()
        {
            return _previewsFileTemplateDirectory.FullName;
        }

        public string GetFileTemplateDirectoryPath()
        {
            return _companyFileTemplateDirectory.FullName;
        }

        public string GetUserFileTemplateDirectoryPath()
        {
            return _myFileTemplateDirectory.FullName;
        }
        /// <summary>
        /// DirectoryInfo.Create does nothing for a folder that already exists, so calling this
        /// repeatedly is harmless.
        /// </summary>
        public void CreateFileTemplateFolderTree()
        {
            _companyFileTemplateDirectory.Create();
            _myFileTemplateDirectory.Create();
            _previewsFileTemplateDirectory.Create();
        }
    }
}
