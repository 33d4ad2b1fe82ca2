/*
 * Inserts a library shape into the active slide. The initializer produces a temporary
 * presentation; its first shape is copied through the clipboard into the active slide and then
 * positioned by the requested mode. Any failure raises a user notification and makes Insert return
 * false, and the temporary presentation is closed and its file deleted whether or not the
 * insertion succeeds.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Windows.Forms;
using ZaltaVan.Model.Versions.Office;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Library;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuTranslations.Properties;

namespace SydaRel.Model.Library.Shapes
{
    public class LibraryShape : ILibraryShape
    {
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeVersionManager _officeVersionManager;
        private readonly IPresentationHelper _presentationHelper;
        private readonly IShapeHelper _shapeHelper;
        internal readonly ILibraryShapeInitializer _libraryShapeInitializer;

        internal LibraryShape(ILibraryShapeInitializer libraryShapeInitializer, string featureUsageKey, INotificationManager notificationManager, IOfficeVersionManager officeVersionManager,
            IShapeHelper shapeHelper, IPresentationHelper presentationHelper)
        {
            FeatureUsageKey = featureUsageKey;
            _libraryShapeInitializer = libraryShapeInitializer;
            _notificationManager = notificationManager;
            _officeVersionManager = officeVersionManager;
            _shapeHelper = shapeHelper;
            _presentationHelper = presentationHelper;
        }

        public string FeatureUsageKey { get; }

        public bool Insert(PastePositionMode pastePosition)
        {
            var filePath = _libraryShapeInitializer.GetLibraryShapePath();
            // An empty path means the initializer failed. The return sits before the try, so the
            // finally block never sees a file to delete.
            if (string.IsNullOrEmpty(filePath)) return false;

            PuOfficeComWrapper.Ppt.IPptPresentation presentation = null;
            try
            {
                // The file is opened read-only only when the Office version supports it.
                presentation = _presentationHelper.Open(filePath,
                    _officeVersionManager.SupportsReadOnlyOperations());

                PuOfficeComWrapper.Ppt.PptShape shape = null;
                try
                {
                    // Office collections are 1-based, so this is the first shape on the first
                    // slide; a missing slide or shape throws and is logged.
                    shape = presentation.Slides2[1].Shapes[1];
                }
                catch
                {
                    LogHelper.Error($"Unable to find shape {_libraryShapeInitializer.ShapeTag}");
                }

                if (shape == null)
                {
                    _notificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                        Translations.NOTIFICATION_TITLE_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                        NotificationType.Error));
                    return false;
                }

                shape.Copy();
                // Processes pending window messages between the copy and the paste.
                Application.DoEvents();
                // The pasted shape is selected because both positioning calls below act on the
                // current selection.
                ConstantsPpt.Instance.Application.ActiveWindow2
                    .ActiveSlide2.Shapes.TryPaste(100, 5)
                    .Select();

                switch (pastePosition)
                {
                    case PastePositionMode.OriginalPosition:
                        // Reuses the source shape's Left and Top from the template; any other mode
                        // leaves the shape where the paste put it.
                        _shapeHelper.SetPositionOfSelectedShape(shape.Left, shape.Top);
                        break;
                    case PastePositionMode.CenterOnSlide:
                        _shapeHelper.CenterSelectedShape();
                        break;
                }

                return true;
            }
            catch (Exception e)
            {
                _notificationManager.AddErrorNotification(e);
                return false;
            }
            finally
            {
                // Runs on success, on a missing shape and on exceptions; the template is closed
                // before its file is deleted.
                presentation?.Close();
                FileHelper.DeleteTechnicalFile(filePath);
            }
        }
    }
}
