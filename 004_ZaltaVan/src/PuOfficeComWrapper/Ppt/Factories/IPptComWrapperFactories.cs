using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt.Factories
{
    /// <summary>
    /// Wraps PowerPoint objects met through interop in the wrappers of this namespace.
    /// </summary>
    public interface IPptComWrapperFactories
    {
        IPptSlide CreateSlide(Slide slide);

        IPptDesign CreateDesign(Design design);

        IPptCustomLayout CreateCustomLayout(CustomLayout customLayout);
    }
}
