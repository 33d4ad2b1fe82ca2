/*
 * Manages the document templates offered to the user: building the list, grouping it by localized
 * category, thumbnails, creating documents, adding and deleting user templates, and tracking a
 * default template that may come from a server.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.Interfaces {
	public interface IFileTemplatesManager {
		int FileTemplatesCount { get; }

		Task GenerateFileTemplatesList();

		IDictionary<ILocalizedString, IEnumerable<IFileTemplate>> GetCategorizedFileTemplates();

		Bitmap GetThumbnail(IFileTemplate fileTemplate);

		void CreateNewDocument(IFileTemplate fileTemplate);

		IFileTemplate GetDefaultFileTemplate();

		void SetDefaultFileTemplate(string newDefaultFileTemplateId);

		/// <summary>
		/// Takes the template path, its modification date and a flag for server origin;
		/// CanChangeDefaultFileTemplate takes the same three values, so it can be asked first with
		/// identical arguments.
		/// </summary>
		void ChangeDefaultFileTemplate(string fileTemplatePath, System.DateTime modificationDate, bool fromServer);

		void OnAddInShutdown();

		string GetPreviewDirectoryPath();

		string GetFileTemplateDirectoryPath();

		bool CanChangeDefaultFileTemplate(string fileTemplatePath, System.DateTime modificationDate, bool fromServer);

		bool AddUserFileTemplate(string fileTemplatePath, string thumbnailPath = null);

		void DeleteFileTemplate(string fileTemplateId);

		bool Exists(IFileTemplate fileTemplate);

		bool IsSupportedFile(string fileTemplatePath);

		void CheckDefaultFileTemplate();

		void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate);
	}
}
