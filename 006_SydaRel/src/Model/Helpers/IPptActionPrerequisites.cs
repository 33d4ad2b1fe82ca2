using ZaltaVan.Model.CustomUI;

namespace SydaRel.Model.Helpers
{
	/// <summary>
	/// Decides whether a command may run when no slide is present.
	/// </summary>
	internal interface IPptActionPrerequisites
	{
		/// <summary>
		/// You should use this method only for browsing, inserting behaviours.
		/// </summary>
		/// <param name="control">Control we wan't to active or not</param>
		/// <remarks>
		/// If a behaviour needs a slide to perform its action, you shouldn't use this method.
		/// The action will be disabled already if there are no slide.
		/// Also, performing an advanced check for CommandCenter (no slide selected) but in
		/// CommandCenterTools mode would fail.
		/// </remarks>
		bool CanBeExecutedWhenNoSlide(ControlBase control);
	}
}
