/*
 * Insertable library shape: a feature usage key and a bool-returning Insert.
 */
using SydaRel.ViewModels.Library;

namespace SydaRel.Model.Library.Shapes
{
	public interface ILibraryShape
	{
		string FeatureUsageKey { get; }

		bool Insert(PastePositionMode pastePosition);
	}
}
