/*
 * Adds a preview file to a shared library, mirroring the path, local path, name, extension and
 * existence members.
 */
namespace ZaltaVan.Model.Interfaces
{
	public interface ISharedLibraryWithPreview : ISharedLibrary
	{
		string PreviewPath { get; }

		string PreviewLocalPath { get; }

		string PreviewFileNameWithoutExtension { get; }

		string PreviewFileExtension { get; set; }

		bool PreviewFileExist { get; }
	}
}
