using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A presentation as the add-in's newer code names it: the presentation wrapper
    /// (IPresentationPpt) with its page setup, tags and title master.
    /// </summary>
    public interface IPptPresentation : IPresentationPpt
    {
        PageSetup PageSetup { get; }

        Tags Tags { get; }

        Master TitleMaster { get; }

        bool HasTitleMaster { get; }

        /// <summary>
        /// True when the presentation recommends read-only opening and was opened read-only.
        /// </summary>
        bool IsReadOnlyRecommendedRespected { get; }

        PptDesigns Designs2 { get; }

        new IPptApplication Application { get; }
    }
}
