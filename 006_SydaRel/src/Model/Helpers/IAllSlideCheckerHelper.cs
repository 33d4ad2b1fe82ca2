/*
 * Reports per-slide warnings and notifications for a named feature, and counts changed clean
 * elements.
 */
using System.Collections.Generic;
using SydaRel.Model.Clean;

namespace SydaRel.Model.Helpers
{
	interface IAllSlideCheckerHelper
	{
		void GetWarnNotification(string featureName, int slideIndex);

		void Notify(string featureName, List<CleanElement> cleanElements);

		int GetElementsChanged(List<CleanElement> cleanElements);
	}
}
