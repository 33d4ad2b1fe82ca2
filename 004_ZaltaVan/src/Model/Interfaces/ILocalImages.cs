/*
 * Describes a local image folder by name and path, with a flag for showing descriptions.
 */
namespace ZaltaVan.Model.Interfaces
{
	public interface ILocalImages
	{
		string Name { get; }

		string FolderPath { get; }

		bool ShowDescription { get; }
	}
}
