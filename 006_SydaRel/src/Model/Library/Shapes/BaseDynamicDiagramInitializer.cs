/*
 * Builds a temporary .pptx that holds one library diagram. It reads an embedded template
 * presentation, takes the first shape on its first slide, lets the subclass localize its text and
 * saves the result. Subclasses supply the tag, the error texts and the localization. The caller
 * receives the file path and is responsible for deleting the file; an empty string means failure,
 * and the user has already been notified.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System.Linq;
using System.Reflection;
using Aspose.Slides;
using Aspose.Slides.Export;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;

namespace SydaRel.Model.Library.Shapes
{
    internal abstract class BaseDynamicDiagramInitializer : ILibraryShapeInitializer
    {
        private readonly Assembly _assembly;
        private readonly INotificationManager _notificationManager;
        private readonly string _resourceName;

        protected BaseDynamicDiagramInitializer(Assembly assembly,
            string resourceName, INotificationManager notificationManager)
        {
            _assembly = assembly;
            _resourceName = resourceName;
            _notificationManager = notificationManager;
        }

        public abstract string ShapeTag { get; }

        public string GetLibraryShapePath()
        {
            var newShapePath = TempFileHelper.GetTempFile(".pptx");
            using (var templateStream = EmbeddedResourceHelper.UnStreamAsMemoryStream(_assembly, _resourceName))
            {
                using (var templatePresentation = new Presentation(templateStream))
                {
                    IShape shape = null;
                    try
                    {
                        // First throws when the template has no slide or no shape; the catch logs
                        // this and leaves shape null.
                        shape = templatePresentation.Slides.First().Shapes.First();
                    }
                    catch (System.Exception)
                    {
                        LogHelper.Error($"Unable to find shape {ShapeTag}");
                    }

                    if (shape == null)
                    {
                        var (notificationText, notificationTitle) = GetErrorNotification();
                        _notificationManager.AddNotification(new Notification(notificationTitle, notificationText,
                            NotificationType.Error));
                        FileHelper.DeleteTechnicalFile(newShapePath);
                        // The empty path is the failure signal, and LibraryShape.Insert returns
                        // false on it.
                        return string.Empty;
                    }

                    LocalizeText(shape);

                    // The whole template presentation is saved, so the returned file contains the
                    // localized text.
                    templatePresentation.Save(newShapePath, SaveFormat.Pptx);

                    return newShapePath;
                }
            }
        }

        protected abstract (string Text, string Title) GetErrorNotification();

        protected abstract void LocalizeText(IShape shape);

        protected static void SetShapeText(IAutoShape shape, string text)
        {
            // Shapes without a text frame are skipped instead of failing.
            if (shape.TextFrame != null)
            {
                shape.TextFrame.Text = text;
            }
        }
    }
}
