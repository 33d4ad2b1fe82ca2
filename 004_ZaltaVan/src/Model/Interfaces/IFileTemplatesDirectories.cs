/*
 * Locates template storage: the sources to scan, the template and preview files found in them, and
 * the preview, template and user template folder paths.
 */
using System.Collections.Generic;
using System.IO;

namespace ZaltaVan.Model.Interfaces {
	public interface IFileTemplatesDirectories {
		IEnumerable<IFileTemplatesSource> GetFileTemplatesSources();

		IEnumerable<FileInfo> GetAllFileTemplates();

		IEnumerable<FileInfo> GetAllPreviews();

		string GetPreviewDirectoryPath();

		string GetFileTemplateDirectoryPath();

		string GetUserFileTemplateDirectoryPath();
	}
}
