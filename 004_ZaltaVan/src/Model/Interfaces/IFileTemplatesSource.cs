/*
 * One place templates come from: its folder name, its previews folder path and the template files
 * it holds.
 */
using System.Collections.Generic;
using System.IO;

namespace ZaltaVan.Model.Interfaces
{
	public interface IFileTemplatesSource
	{
		string FileTemplateFolderName { get; }

		string PreviewsFolderPath { get; }

		IEnumerable<FileInfo> GetFileTemplates();
	}
}
