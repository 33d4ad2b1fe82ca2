/*
 * Designer placeholder that passes null for all three base arguments and sets nothing else.
 */
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Files;

namespace SydaRel.ViewModels.DesignTime.Content
{
    class DesignTimeInsertSlidePicViewModel : InsertSlidePicViewModel
    {
        public DesignTimeInsertSlidePicViewModel() : base(null, null, null)
        {
        }
    }
}
