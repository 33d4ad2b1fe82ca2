/*
 * Opens the selective formatting dialog with its injected services and estimates a text box height
 * from a font size.
 */
using System.Windows;
using ZaltaVan.Model.Office;
using PuCommon.Model.Notifications;
using SydaRel.Views.Clean.SelectiveFormatting;
using ZaltaVan.Views.Common;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Helpers
{
    internal class TextHelper : ITextHelper
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeColorProvider _colorProvider;
        private readonly INotificationManager _notificationManager;
        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;

        /// <summary>
        /// Height per unit of font size used by GetTextBoxHeight: a 20 pt font gives a 24 pt box.
        /// </summary>
        private const float TEXT_BOX_FONT_SIZE_RATIO = 1.2f;

        public TextHelper(IOfficeColorManager colorManager, IOfficeColorProvider colorProvider, INotificationManager notificationManager, IAllSlideCheckerHelper allSlideCheckerHelper)
        {
            this._colorManager = colorManager;
            this._colorProvider = colorProvider;
            this._notificationManager = notificationManager;
            _allSlideCheckerHelper = allSlideCheckerHelper;
        }

        public void ApplySelectiveFormatting()
        {
            // The dialog receives the same four collaborators this helper was built with and is
            // shown as an Office dialog.
            var dialog = new SelectiveFormattingView(_colorManager, _colorProvider, _notificationManager, _allSlideCheckerHelper);
            DialogHelper.Instance.ShowAsOfficeDialog(dialog);
        }

        public float GetTextBoxHeight(float fontSize)
        {
            return fontSize * TEXT_BOX_FONT_SIZE_RATIO;
        }
    }
}
