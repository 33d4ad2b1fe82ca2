/*
 * Subclasses WordFindViewModel with an empty constructor that adds no state or behaviour of its
 * own.
 */
namespace CalreNix.ViewModels.DesignTime
{
	internal class DesignTimeWordFindViewModel : WordFindViewModel
	{
		public DesignTimeWordFindViewModel()
		{

		}
	}
}
