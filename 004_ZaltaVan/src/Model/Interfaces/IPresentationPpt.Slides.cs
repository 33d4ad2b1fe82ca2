using PuOfficeComWrapper.Ppt;

namespace ZaltaVan.Model.Interfaces {
	public partial interface IPresentationPpt {
		/// <summary>
		/// The slides as wrappers (IPptSlide); Slides is the raw interop collection.
		/// </summary>
		PptSlides Slides2 { get; }
	}
}
