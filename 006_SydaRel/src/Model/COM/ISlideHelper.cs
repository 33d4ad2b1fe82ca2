/*
 * Declares slide-level operations: adding shapes, lines, text boxes and pictures, checking
 * selection state and off-slide placement, changing text case, grouping and ungrouping, Excel text
 * links and inserting library images. Members mix interop types (Slide, Shape, ShapeRange,
 * TextRange) with wrapper types (IPptSlide, PptShape, IOfficeShape), so callers must pass exactly
 * the form each member names. Several operations take an IPuServiceProvider on each call to reach
 * other services.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Links;
using ExcelPptLinkType = ZaltaVan.Model.Links.ExcelPptLinkType;
using ZaltaVan.Model.Services;
using SydaRel.Model.Clean;
using SydaRel.Model.Clean.Cleaner;
using PuCleaner = SydaRel.Model.Clean.Cleaner.PuCleaner;
using SydaRel.Model.Tools;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Office;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Services;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM
{
    internal interface ISlideHelper
    {
        float SlideWidth { get; }

        float SlideHeight { get; }

        /// <summary>
        /// AddShape has overloads for a slide and for a custom layout, and AddDefaultShape shares
        /// the slide signature; all of them take left, top, width and height and return the wrapper
        /// PptShape.
        /// </summary>
        PptShape AddShape(IPptSlide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        PptShape AddDefaultShape(IPptSlide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        PptShape AddShape(IPptCustomLayout customLayout, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        /// <summary>
        /// A line is defined by its begin and end points rather than by a bounding box.
        /// </summary>
        PptShape AddLine(IPptSlide slide, float beginX, float beginY, float endX, float endY);

        /// <summary>
        /// Unlike the Add methods, this one takes the concrete PptSlide and returns the
        /// IOfficeShape abstraction.
        /// </summary>
        IOfficeShape CreateOfficeShape(PptSlide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        /// <summary>
        /// Off-slide checks come in two strengths, fully and partially, and each answers for a
        /// single shape.
        /// </summary>
        bool IsFullyOffSlide(PptShape shape);

        bool IsPartiallyOffSlide(PptShape pptShape);

        void DisplaySlideNotes(IPptSlide slide);

        void SelectAndDisplayShape(PptShape pptShape);

        Shape AddTextBox(Slide slide,
                         MsoTextOrientation msoTextOrientation,
                         float left,
                         float top,
                         float width,
                         float height);

        /// <summary>
        /// AddPicture has two overloads: one takes only left and top, the other also width and
        /// height. In both, linkToFile and saveWithDocument are passed as MsoTriState values.
        /// </summary>
        Shape AddPicture(Slide slide,
                         string fileName,
                         MsoTriState linkToFile,
                         MsoTriState saveWithDocument,
                         float left,
                         float top);

        Shape AddPicture(Slide slide,
                         string fileName,
                         MsoTriState linkToFile,
                         MsoTriState saveWithDocument,
                         float left,
                         float top,
                         float width,
                         float height);

        void InsertHarvey(int percentage, PuColor puColor);

        /// <summary>
        /// ResizeIconShape accepts either a single Shape or a ShapeRange, each together with an
        /// insertFactor.
        /// </summary>
        void ResizeIconShape(Shape shape, float insertFactor);

        void ResizeIconShape(ShapeRange shape, float insertFactor);

        void ManageTools(InsertToolType insertToolType, IPuServiceProvider serviceProvider);

        void ToggleInternalMargins();

        bool HasInternalMargins();

        void SmartPainterCopyFormat(IPuServiceProvider serviceProvider);

        void SmartPainterApplyFormat(IPuServiceProvider serviceProvider);

        void StraightenLine();

        /// <summary>
        /// One overload takes only the slide index, the other also a path; both return a string.
        /// </summary>
        string DoExportMiniSlide(int slideIndex);

        string DoExportMiniSlide(int slideIndex, string miniSlidePath);

        void CreateSummary();

        void LockAspectRatio();

        /// <summary>
        /// These selection checks take a notify flag that defaults to true, while HasSlideSelection
        /// and HasLayoutSelection also have separate flagless overloads.
        /// </summary>
        bool HasOneShapeOrOneTextSelection(bool notify = true);

        bool HasShapeOrTextSelection(bool notify = true);

        bool HasShapeSelection(bool notify = true);

        bool HasSlideSelection();

        bool HasLayoutSelection();

        bool IsInMasterView();

        bool HasLayoutSelection(bool notify);

        bool HasSlideSelection(bool notify);

        bool HasTextSelection(bool notify);

        bool HasTitle();

        void RemoveContentFromSelectedShapes();

        void OptimizePicturesSize(PuCleaner puCleaner);

        string GetSlideTitle(Slide slide);

        /// <summary>
        /// Returns a bool alongside an out Shape, so callers should check the bool before they use
        /// the shape.
        /// </summary>
        bool HasOneGroupShape(out Shape shape);

        void InsertStickyNotes(bool isStickyNotesOnTheInside);

        List<IOfficeShape> GetSelectedShapes();

        IOfficeShape GetShape(int shapeId);

        void MoveShape(Shape shape, Direction direction);

        void SelectAndDisplayShape(Shape shape);

        /// <summary>
        /// Requires an ExcelPptLinker, which CreateExcelPptLinker below builds from a link type, a
        /// source name and a flag for whether that name reached its length limit.
        /// </summary>
        bool DoUpdateTextLink(TextRange textRange,
                              string text,
                              string excelFilePath,
                              string address,
                              ExcelPptLinker excelPptLinker,
                              PuColor expectedTextColor);

        ExcelPptLinker CreateExcelPptLinker(ExcelPptLinkType excelPptLinkType,
                                            string sourceFullName,
                                            bool isSourceFullNameMaxLengthReached);

        /// <summary>
        /// The case and script commands take no arguments and return nothing.
        /// </summary>
        void ChangeCaseSentenceCase();

        void ChangeCaseLowerCase();

        void ChangeCaseUpperCase();

        void ChangeCaseCapitalizeEachWord();

        void ChangeCaseToggleCase();

        void ChangeCaseSuperscript();

        void ChangeCaseSubscript();

        void UnSelectShapes();

        /// <summary>
        /// GroupShapes and UnGroupShape mirror each other in signature: a list of IOfficeShape
        /// becomes one shape, and one shape becomes a list.
        /// </summary>
        IOfficeShape GroupShapes(List<IOfficeShape> shapes);

        List<IOfficeShape> UnGroupShape(IOfficeShape shape);

        bool TryRemoveInternalMargins(PptShape shape);

        string GetSectionName(IPptPresentation presentation, Microsoft.Office.Interop.PowerPoint.Slide slide);

        /// <summary>
        /// InsertImage has four overloads that differ in what follows the library item: icon
        /// options with an insert factor, a Pexels photo format, an Unsplash photo format, or
        /// nothing at all. Every overload ends with the user settings manager.
        /// </summary>
        void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, ZaltaVan.Model.Images.PuLibraryItemResource puLibraryItemResource, bool isIcon, bool canRecolorIcons, float insertFactor, ZaltaVan.Model.UserSettings.IUserSettingsManagerPu userSettingsPu);

        void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, ZaltaVan.Model.Images.PuLibraryItemResource puLibraryItemResource, ZaltaVan.ViewModels.Library.Pictures.Pexels.PexelPhotoFormat format, ZaltaVan.Model.UserSettings.IUserSettingsManagerPu userSettingsPu);

        void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, ZaltaVan.Model.Images.PuLibraryItemResource puLibraryItemResource, ZaltaVan.ViewModels.Library.Pictures.Unsplash.PuUnsplashPhotoFormat format, ZaltaVan.Model.UserSettings.IUserSettingsManagerPu userSettingsPu);

        void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, ZaltaVan.Model.Images.PuLibraryItemResource puLibraryItemResource, ZaltaVan.Model.UserSettings.IUserSettingsManagerPu userSettingsPu);
    }
}
