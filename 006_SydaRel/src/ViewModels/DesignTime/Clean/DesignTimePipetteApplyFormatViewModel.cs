/*
 * Gives the designer a format view with three apply options and a slide range of 1 to 5. Each
 * option has a name, an ApplyType and an image loaded through ResourcesManager.
 */
using System.Collections.Generic;
using SydaRel.ViewModels.Clean;
using ZaltaVan.ViewModels.DesignTime;
using SydaRel.Model;
using ZaltaVan.Model.Resources;

namespace SydaRel.ViewModels.DesignTime.Clean
{
    class DesignTimePipetteApplyFormatViewModel : PipetteApplyFormatViewModel
    {
        public DesignTimePipetteApplyFormatViewModel()
            : base(null, new DesignTimeServiceProvider())
        {
            ApplyOptions = new List<ApplyOption>()
                               {
                                   new ApplyOption() { Name = "Selected shapes", Type = ApplyType.Selection, Image = ResourcesManager.GetImageSource("select_objects_32x32.png")},
                                   new ApplyOption() { Name = "All shapes", Type =  ApplyType.AllShapes, Image = ResourcesManager.GetImageSource("multiple_pages_32x32.png")},
                                   new ApplyOption() { Name = "Slides titles", Type =  ApplyType.SlideTitles, Image = ResourcesManager.GetImageSource("apply_to_titles_42x41.png")},
                               };
            // Index 2 is the third entry, the slide-titles option. The list above must hold at
            // least three items, or this throws.
            ApplyOption = ApplyOptions[2];
            CurrentSlideMin = 1;
            CurrentSlideMax = 5;
        }
    }
}
