/*
 * Two designer placeholders: one for the presentation renamer with a single null base argument,
 * and one for save-and-send with two. Neither sets any state.
 */
using SydaRel.ViewModels.Files;
using SydaRel.ViewModels.SaveAndSend;

namespace SydaRel.ViewModels.DesignTime.Files
{
    class DesignTimePresentationRenamerViewModel : PresentationRenamerViewModel
    {
        public DesignTimePresentationRenamerViewModel() : base(null)
        {
        }
    }

    class DesignTimeSaveAndSendViewModel : SaveAndSendViewModel
    {
        public DesignTimeSaveAndSendViewModel() : base(null, null)
        {
        }
    }

    
}
