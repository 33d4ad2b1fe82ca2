/*
 * Replaces a range link's shape with a freshly rendered picture that keeps the old shape's
 * formatting, stacking layer and link. Update adds the image at the old position, moves it down
 * into the old shape's layer and applies all text, shape and position formatting. UpdateShape then
 * carries the link tag across and deletes the old shape.
 */
using System;
using System.IO;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Links;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using SydaRel.Model.Pipette;
using SydaRel.ViewModels.Clean;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Links
{
    public class ExcelPptLinkerRangeAction : ExcelPptLinkerAction, IChartOrRangeExcelPptLinkerAction
    {
        public ExcelPptLinkerRangeAction(ExcelPptLinker excelPptLinker, Shape shape, int slideIndex) : base(excelPptLinker, shape, slideIndex)
        {
        }

        bool IChartOrRangeExcelPptLinkerAction.Update()
        {
            try
            {
                // Without the rendered image file there is nothing to place, so the update reports
                // false.
                if(!File.Exists(ImagePath))
                {
                    return false;
                }

                // Formatting is captured from the old shape before anything is added or deleted.
                var copyFormatInformation = new CopyFormatInformation(Shape);

                var shape = SlideManager.Instance.AddPicture(ConstantsPpt.Instance.ActivePresentation.Slides[SlideIndex], ImagePath, MsoTriState.msoTrue, MsoTriState.msoTrue, Shape.Left, Shape.Top);
                var pipetteApplyFormatViewModel = new PipetteApplyFormatViewModel(copyFormatInformation)
                {
                    AllTextFormatChecked = true,
                    AllShapeFormatChecked = true,
                    PositionChecked = true
                };

                var shapeZOrder = Shape.ZOrderPosition;
                // The new picture starts above the old shape and is sent back one step at a time
                // until its position is no higher than the old one, for example from 5 to 2 in
                // three steps.
                while (shape.ZOrderPosition > shapeZOrder)
                {
                    shape.ZOrder(MsoZOrderCmd.msoSendBackward);
                }

                pipetteApplyFormatViewModel.Initialize();
                pipetteApplyFormatViewModel.ApplyFormatOnShape(shape);
                UpdateShape(shape);

                return true;

            }
            catch(Exception e)
            {
                // Any exception is logged and reported as false rather than thrown.
                LogHelper.Error(e);
                return false;
            }
        }


        private void UpdateShape(Shape shape)
        {
            // The tag is read before the old shape is deleted, because it lives on that shape, and
            // it is written back onto the new shape as a serialized linker.
            var tag = Shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"];
            var excelPptLinker = tag.Deserialize<ExcelPptLinker>();

            Shape.Delete();
            Shape = shape;

            Shape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());
        }
    }
}
