/*
 * Declares presentation-level operations over PowerPoint interop objects: exporting slide ranges
 * to PNG, saving, renaming, opening files, moving to a slide, managing the comments pane and
 * building new presentations from all or only the selected slides. Several members take a service
 * provider or notification manager as an argument, so the caller supplies those collaborators on
 * each call.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.COM
{
    internal interface IPresentationHelper
    {
        /// <summary>
        /// Exposed as a settable EventHandler property rather than as an event, so callers can read
        /// it or overwrite it directly.
        /// </summary>
        EventHandler OnMyTemplatesUpdate { get; set; }

        bool CanManageSections { get; }

        void CreateChartEditor(IOfficeColorManager colorManager,
                               IOfficeColorProvider colorProvider,
                               INotificationManager notificationManager);

        /// <summary>
        /// The caller supplies the slide range, the destination folder and a file name, and
        /// receives a list of strings back.
        /// </summary>
        List<string> ExportSlideRangeAsPng(SlideRange slideRange,
                                           string destinationFolder,
                                           string userFileName);

        void ReplaceColor(IPuServiceProvider serviceProvider);

        void ChangeClipboardVisibility();

        bool TrySavePresentation();

        bool SaveSlidesInTemplates(IPuServiceProvider serviceProvider);

        bool IsActivePaneSlideNotes();

        bool IsCommentsPaneOpen();

        void ToggleCommentsPane();

        void ShowCommentsPaneIfNeeded();

        /// <summary>
        /// Only slideIndex is required; expand defaults to true and forceSelection defaults to
        /// false.
        /// </summary>
        void GoToSlide(int slideIndex, bool expand = true, bool forceSelection = false);

        void RenamePresentation(INotificationManager notificationManager);

        bool SendFeatureUsageIfDefaultTheme(Presentation presentation);

        void RemoveKeywordBuiltInDocumentProperty(Presentation presentation, string keyword);

        /// <summary>
        /// Both factory methods wrap the new presentation in a Result instead of returning it bare,
        /// so callers must inspect the Result before using the presentation.
        /// </summary>
        PuCommon.Model.Pattern.Result<PuOfficeComWrapper.Ppt.IPptPresentation> GetNewPresentationWithAllSlides();

        PuCommon.Model.Pattern.Result<PuOfficeComWrapper.Ppt.IPptPresentation> GetNewPresentationWithSelectedSlides();

        /// <summary>
        /// isReadOnly is required, while isUntitled and isWithWindow both default to false.
        /// </summary>
        PuOfficeComWrapper.Ppt.IPptPresentation Open(string path, bool isReadOnly, bool isUntitled = false, bool isWithWindow = false);
    }
}
