/*
 * Builds empty, file-based or add-new templates, each with the Try pattern: success as the return
 * value and the template in an out parameter.
 */
using System.IO;

namespace ZaltaVan.Model.Interfaces {
	public interface IFileTemplateFactory {
		bool TryCreateEmptyFileTemplate(string mainFolderName, out IFileTemplate emptyTheme);

		bool TryCreateFileTemplate(FileInfo file, string defaultThumbnailPath, out IFileTemplate fileTemplate);

		bool TryCreateAddFileTemplate(string mainFolderName, out IFileTemplate fileTemplate);
	}
}
