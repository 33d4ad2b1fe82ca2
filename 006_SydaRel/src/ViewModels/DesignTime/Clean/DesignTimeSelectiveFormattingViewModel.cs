using SydaRel.ViewModels.Clean;
using SydaRel.ViewModels.Clean.SelectiveFormatting;

namespace SydaRel.ViewModels.DesignTime.Clean
{
    class DesignTimeSelectiveFormattingViewModel : SelectiveFormattingViewModel
    {
        /// <summary>
        /// Sample values show one option checked in each of the bold, italic and underline groups,
        /// plus a colour.
        /// </summary>
        public DesignTimeSelectiveFormattingViewModel()
        {
            TextToFormat = "No specific text";
            BoldNoChangeIsChecked = true;
            ItalicApplyIsChecked = true;
            UnderlineRemoveIsChecked = true;
            NewHexaColor = "#FF0000";
        } 
    }
}
