/*
 * Inserts selected shape icons by copying them from a presentation unpacked from an embedded
 * resource. Initialize stores and sorts the image list that every other member reads.
 * TryInsertIcons keeps the selected images that carry the ID prefix and requires the presentation
 * to save first. It then opens the icon presentation, finds each icon by exact shape name, pastes
 * it onto the active slide, lays it out in 80-point columns and strips the prefix. The icon
 * presentation is closed at the end.
 */
using ZaltaVan.Model.Images;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Resources;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Icons
{
    public class InsertPuShapeIcons : InsertIconsImpl
    {
        public override List<IPuImageViewModel> Images { get { return _puImages; } }
        private List<IPuImageViewModel> _puImages = new List<IPuImageViewModel>();

        /// <summary>
        /// Stores the list passed in, not a copy, before SortImages runs. Any exception is only
        /// logged, so _puImages may already point to the new list.
        /// </summary>
        internal void Initialize(List<IPuImageViewModel> puImages)
        {
            try
            {
                ProgressManager.Update("Initializing Power-user shape icons");
                _puImages = puImages;
                SortImages(_puImages);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        public override List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> TryGetVerticalCategories(ZaltaVan.ViewModels.Common.PuCategoryViewModel horizontalCategory)
        {
            return InsertResourcesViewModel.GetVerticalCategories(_puImages);
        }

        public override bool TryInsertIcons()
        {
            // Selected images without the ID prefix are skipped here, even though HasSelectedIcons
            // still counts them.
            List<IPuImageViewModel> shapeIcons = _puImages.Where(image => image.PuLibraryItemResource.FileNameWithoutExtension.StartsWith("POWER_USER_ID_ICONS_") && image.IsSelected).ToList();
            LogHelper.Information(String.Format("There are {0} shape icons to insert.", shapeIcons.Count));

            if (shapeIcons.Count <= 0) return false;

            // Nothing is inserted unless the save succeeds. If it fails, the count is logged and
            // false is returned.
            if (PresentationManager.Instance.TrySavePresentation())
            {
                var filePath = EmbeddedResource.Instance.UnStreamPowerPointFile(Constants.Instance.PU_SHAPE_ICONS_ADDIN);
                TryInsertIcons(shapeIcons, filePath);
                // True only means insertion was attempted. Errors inside the helper become
                // notifications, not a false result.
                return true;
            }
            LogHelper.Information(String.Format("The presentation was not saved. We could not insert the {0} shapes icons.", shapeIcons.Count));
            return false;
        }

        private void TryInsertIcons(List<IPuImageViewModel> shapeIcons, string filePath)
        {
            try
            {
                // Clearing the selection first means each Select(false) below adds to a selection
                // that holds only the pasted icons.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();
                // The destination is found again through GetPresentation for each icon, using its
                // full name and hash code.
                var activePresentationFullName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                var activePresentationIdentifier = ConstantsPpt.Instance.Application.ActivePresentation.GetHashCode();
                int row = 0;
                // The first icon is placed 100 points left of the slide's left edge. Each new
                // column moves 80 points further left.
                float left = -100;

                var puIconsAddin = PresentationManager.Instance.Open(filePath, false, false, false);
                var logText = "Inserting shapes icons:";
                try
                {
                    foreach (var row1 in shapeIcons)
                    {
                        var shapeIcon = GetShapeIcon(puIconsAddin, row1.PuLibraryItemResource);
                        if (shapeIcon != null)
                        {
                            shapeIcon.Copy();
                            var destination = PresentationManager.Instance.GetPresentation(activePresentationFullName, activePresentationIdentifier);
                            // If the original presentation cannot be found, the user is notified
                            // and the remaining icons are skipped.
                            if (destination == null)
                            {
                                NotificationManager.AddNotification(new Notification("Insertion failed", String.Format("The selected icons could not be inserted into presentation {0}.", activePresentationFullName)));
                                break;
                            }
                            var pastedShape = destination.Slides[SlideManager.Instance.ActiveSlideIndex].Shapes.Paste();

                            // Because of the row != 0 term, this only fires when row * 80 exceeds
                            // SlideHeight - 80. Example with a height of 540: the limit is 460, so
                            // tops 0 to 400 fill one column. The seventh icon starts a new column
                            // at left -180, top 0.
                            if ((row == 0 || row * 80 > SlideManager.Instance.SlideHeight - 80) && row != 0)
                            {
                                left = left - 80;
                                row = 0;
                            } 
                            var topOffset = row * 80;
                            pastedShape.Left = left;
                            pastedShape.Top = topOffset;
                            CleanNames(pastedShape);

                            pastedShape.Select(false);
                            logText += String.Format("\n - The shape icon '{0}' is inserted.", row1.PuLibraryItemResource.Description);
                            row++;
                        }
                        else
                        {
                            LogHelper.Warning(String.Format("The shape icon {0} was not found.", row1.PuLibraryItemResource.Description));
                        }
                    }
                }
                finally
                {
                    // This runs after a break or an exception too, so the log is written and the
                    // icon presentation is always closed.
                    LogHelper.Information(logText);
                    PresentationManager.Instance.Close(puIconsAddin);
                }
            }
            catch (Exception exception)
            {
                NotificationManager.AddErrorNotification(exception, true);
            }
        }

        /// <summary>
        /// Removes the prefix wherever it appears in the name, e.g. "POWER_USER_ID_ICONS_Arrow"
        /// becomes "Arrow". The same is done for each item in a group.
        /// </summary>
        private static void CleanNames(ShapeRange shapeRange)
        {
            shapeRange.Name = shapeRange.Name.Replace("POWER_USER_ID_ICONS_", string.Empty);
            if (shapeRange.IsGroup())
            {
                foreach (Shape shape in shapeRange.GroupItems) shape.Name = shape.Name.Replace("POWER_USER_ID_ICONS_", string.Empty);
            }
        }

        /// <summary>
        /// Scans the slides in order and returns the first shape whose name exactly equals the file
        /// name, prefix included. If none matches, it logs a warning and returns null.
        /// </summary>
        private Shape GetShapeIcon(Presentation presentation, PuLibraryItemResource shapeIcon)
        {
            foreach (var slide in presentation.Slides)
            {
                foreach (Shape shape in ((Slide)slide).Shapes)
                {
                    if (shape.Name == shapeIcon.FileNameWithoutExtension)
                    {
                        return shape;
                    }
                }
            }
            LogHelper.Warning(String.Format("Cannot find the shape icon: {0}", shapeIcon.Description));
            return null;
        }

        public override bool HasSelectedIcons()
        {
            return _puImages.Any(p => p.IsSelected);
        }
    }

}
