using System;
using System.Collections.Generic;
using ZaltaVan.Model.Library.Icons;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.FeatureUsages;
using PuOfficeComWrapper.Ppt;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Library.Icons
{
    /// <summary>
    /// Icon style manager for PowerPoint that routes shape creation, grouping and selection through
    /// the slide helper.
    /// </summary>
    class ShapeIconsManager : ShapeIconsManagerBase, IShapeIconManager
    {
        private readonly IOfficeUndoService _officeUndoService;
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly ISlideHelper _slideHelper;

        /// <summary>Initializes a new instance of the <see cref="ShapeIconsManager"/> class.</summary>
        /// <param name="officeUndoService">The office undo service.</param>
        /// <param name="pptApplicationProvider">The PPT application provider.</param>
        /// <param name="officeColorManager">The office color manager.</param>
        /// <param name="slideHelper">The slide helper.</param>
        public ShapeIconsManager(IOfficeUndoService officeUndoService, IPptApplicationProvider pptApplicationProvider,
                                 IOfficeColorManager officeColorManager, ISlideHelper slideHelper)
        {
            _officeUndoService = officeUndoService;
            _pptApplicationProvider = pptApplicationProvider;
            _officeColorManager = officeColorManager;
            _slideHelper = slideHelper;
        }

        #region Explicit implmentation of IShapeIconManager

        /// <summary>
        /// Explicit interface members forward to the base so callers through the interface get the
        /// same behaviour.
        /// </summary>
        List<IOfficeShape> IShapeIconManager.GetSelectedShapeIcons()
        {
            return GetSelectedShapeIcons();
        }

        void IShapeIconManager.UpdateStyle(ShapeIconStyle shapeIconStyle)
        {
            UpdateStyle(shapeIconStyle);
        }

        #endregion Explicit implmentation of IShapeIconManager

        /// <summary>Creates the office shape.</summary>
        /// <param name="autoShapeType">Type of the automatic shape.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <returns></returns>
        protected override IOfficeShape CreateOfficeShape(MsoAutoShapeType autoShapeType, float left, float top, float width,
                                                          float height)
        {
            // New shapes always go onto the slide active in the current window, not the slide of
            // the selected icon.
            PptSlide slide = new PptSlide(_pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide, _officeUndoService,
                                          _officeColorManager);

            // Creation is delegated to the slide helper, which receives the wrapped slide and the
            // requested geometry.
            return _slideHelper.CreateOfficeShape(slide, autoShapeType, left, top, width, height);
        }

        /// <summary>
        /// Unselects the shapes.
        /// </summary>
        protected override void UnSelectShapes()
        {
            _slideHelper.UnSelectShapes();
        }

        /// <summary>Groups the shapes.</summary>
        /// <param name="shapesToGroup">The shapes to group.</param>
        /// <returns></returns>
        protected override IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup)
        {
            return _slideHelper.GroupShapes(shapesToGroup);
        }

        /// <summary>Uns the group shape.</summary>
        /// <param name="shape">The shape.</param>
        /// <returns></returns>
        protected override List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            // Returns the shapes that made up the group once it is broken apart.
            return _slideHelper.UnGroupShape(shape);
        }

        /// <summary>Gets the shape.</summary>
        /// <param name="shapeId">The shape identifier.</param>
        /// <returns></returns>
        protected override IOfficeShape GetShape(int shapeId)
        {
            // Looks shapes up by id through the slide helper, so ids must belong to the slide it
            // works on.
            return _slideHelper.GetShape(shapeId);
        }

        /// <summary>Gets the selected shapes.</summary>
        /// <returns></returns>
        public override List<IOfficeShape> GetSelectedShapes()
        {
            // Public because the base exposes it; the selection comes from the slide helper.
            return _slideHelper.GetSelectedShapes();
        }

        /// <summary>Sets the feature usage.</summary>
        protected override void SetFeatureUsage()
        {
            // Records one icon style update in feature usage each time the base calls this.
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.STYLE.UPDATE");
        }
    }
}
