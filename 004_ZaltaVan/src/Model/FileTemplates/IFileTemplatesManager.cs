/*
 * Manages templates: an asynchronous list build, grouping by localized category, thumbnails, new
 * documents from a template, user additions, deletion, support and existence checks, and default
 * template handling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.FileTemplates
{
    public interface IFileTemplatesManager
    {
        int FileTemplatesCount { get; }
        Task GenerateFileTemplatesList();
        IDictionary<ILocalizedString, IEnumerable<IFileTemplate>> GetCategorizedFileTemplates();
        Bitmap GetThumbnail(IFileTemplate fileTemplate);
        void CreateNewDocument(IFileTemplate fileTemplate);
        IFileTemplate GetDefaultFileTemplate();
        void SetDefaultFileTemplate(string newDefaultFileTemplateId);
        /// <summary>
        /// Takes the same path, modification date and fromServer flag as
        /// CanChangeDefaultFileTemplate.
        /// </summary>
        void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer);
        void OnAddInShutdown();
        string GetPreviewDirectoryPath();
        string GetFileTemplateDirectoryPath();
        bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer);
        /// <summary>
        /// thumbnailPath defaults to null; C# compiles optional defaults into each call site.
        /// </summary>
        bool AddUserFileTemplate(string fileTemplatePath, string thumbnailPath = null);
        void DeleteFileTemplate(string fileTemplateId);
        bool Exists(IFileTemplate fileTemplate);
        bool IsSupportedFile(string fileTemplatePath);
        void CheckDefaultFileTemplate();
        bool HasDefaultPuTheme();
        /// <summary>
        /// Unlike the two change methods, this takes the modification date as a string, not a
        /// DateTime.
        /// </summary>
        void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate);
    }
}
