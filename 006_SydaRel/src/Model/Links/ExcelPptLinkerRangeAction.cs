/*
 * Refreshes a range link by replacing its PowerPoint shape with a picture taken from the image
 * file at ImagePath. Update captures the old shape's formatting first, inserts the picture on the
 * same slide at the old shape's position, and moves it onto that shape. It then reapplies the
 * captured text, fill, line, type and angle formatting through the smart painter. UpdateShape
 * swaps the new picture in place of the old shape, and the link's source name is set to the open
 * workbook. Any exception is logged and reported as a false result.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Links;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.SmartPainter;
using SydaRel.ViewModels.SmartPainter;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Links
{
    class ExcelPptLinkerRangeAction : ExcelPptLinkerAction, IChartOrRangeExcelPptLinkerAction
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly IOfficeUndoService _undoService;
        private readonly INotificationManager _notificationManager;
        private readonly ISlideHelper _slideHelper;
        private readonly IFromSlideToSlideHelper _fromSlideToSlideHelper;
        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;

        public ExcelPptLinkerRangeAction(ExcelPptLinker excelPptLinker, PptShape shape, int slideIndex, int slideNumber,
            IPptApplicationProvider pptApplicationProvider, IOfficeColorManager officeColorManager, IOfficeUndoService undoService,
            INotificationManager notificationManager, ISlideHelper slideHelper, IFromSlideToSlideHelper fromSlideToSlideHelper,
            IAllSlideCheckerHelper allSlideCheckerHelper)
            : base(excelPptLinker, shape, slideIndex, slideNumber)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _officeColorManager = officeColorManager;
            _undoService = undoService;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
            _fromSlideToSlideHelper = fromSlideToSlideHelper;
            _allSlideCheckerHelper = allSlideCheckerHelper;
        }

        bool IChartOrRangeExcelPptLinkerAction.Update()
        {
            try
            {
                // Without the exported image there is nothing to insert, so the update reports
                // failure and leaves the existing shape untouched.
                if (!System.IO.File.Exists(ImagePath))
                {
                    return false;
                }

                // The formatting must be read here, while the old shape still exists; UpdateShape
                // deletes it later.
                CopyFormatInformation copyFormatInformation = new CopyFormatInformation(Shape, _officeColorManager);

                Slide slide = ConstantsPpt.Instance.ActivePresentation.Slides[SlideIndex];

                PptShape newShape = new PptShape(_slideHelper.AddPicture(slide, ImagePath, MsoTriState.msoTrue, MsoTriState.msoTrue, Shape.Left, Shape.Top),
                    _undoService, _officeColorManager);
                // Unlocking the aspect ratio lets the following move set the picture's bounds
                // without PowerPoint keeping its original proportions; UpdateShape locks it again
                // at the end.
                newShape.LockAspectRatio = MsoTriState.msoFalse;

                PptShape newShapeCalculatedCorrectSize = newShape;

                newShapeCalculatedCorrectSize.MoveToShapePosition(Shape);

                // The painter is given NoUndo, and PositionChecked is false so that the position
                // set by MoveToShapePosition is not overwritten.
                var smartPainterPasteForLinksViewModel =
                    new SmartPainterApplyFormatViewModel(copyFormatInformation,
                    ZaltaVan.Model.Services.UndoService.NoUndo, _pptApplicationProvider.PptApplication, _officeColorManager, _notificationManager,
                    _slideHelper,_fromSlideToSlideHelper, _allSlideCheckerHelper)

                    {
                        AllTextFormatChecked = true,
                        FillColorChecked = true,
                        LineStyleChecked = true,
                        IsTypeChecked = true,
                        IsAnglesChecked = true,
                        PositionChecked = false
                    };

                smartPainterPasteForLinksViewModel.Initialize();

                smartPainterPasteForLinksViewModel.ApplyFormatOnShape(newShapeCalculatedCorrectSize);

                UpdateShape(newShapeCalculatedCorrectSize);

                // This is reached only after the shape was replaced, so a failed update leaves
                // SourceFullName unchanged.
                ExcelPptLinker.SourceFullName = ExcelPptLinker.OpenWorkbookFullName;

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        private void UpdateShape(PptShape newShape)
        {
            // The name and z-order are read before Delete, because the old shape is no longer
            // usable afterwards.
            string oldName = Shape.Name;
            int zOrderPosition = Shape.ZOrderPosition;

            // If the old shape belongs to a group, the new picture joins that group before the old
            // member is removed, so the grouping is kept.
            if (Shape.ParentShape != null)
            {
                Slide slide = _pptApplicationProvider.PptApplication.ActivePresentation.Slides[SlideIndex];
                Shape.ParentShape.GroupWith(slide, new[] { newShape });
            }

            Shape.Delete();

            newShape.MoveToZOrder(zOrderPosition);
            newShape.LockAspectRatio = MsoTriState.msoTrue;

            // The Shape property is pointed at the new picture first, so the old name is then
            // assigned to that picture.
            Shape = newShape;
            Shape.Name = oldName;
        }
    }
}
