/*
 * Produces a file name for a single-slide presentation from a slide index.
 */
namespace SydaRel.Model.Library
{
	interface ISingleSlidePresentationFileNaming
	{
		string GetName(int slideIndex);
	}
}
