/*
 * Applies an action to each slide targeted by a from-slide-to-slide range, in interop or wrapped
 * form, and checks that range's consistency.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels.Interfaces;

namespace SydaRel.Model.Helpers
{
	internal interface IFromSlideToSlideHelper
	{
		void ForeachTargetedSlides(IFromSlideToSlide fromSlideToSlide, Action<Slide, int> action);

		bool IsFromSlideToSlideConsistent(IFromSlideToSlide fromSlideToSlide);

		void ForeachTargetedSlides(IFromSlideToSlide fromSlideToSlide, Action<PuOfficeComWrapper.Ppt.IPptSlide> action);
	}
}
