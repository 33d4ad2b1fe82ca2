/*
 * Adapts the shared Excel-editable map logic to PowerPoint. It supplies the selected map shape
 * from the active window, unselects shapes through the slide helper, recolors area outlines when
 * the outline color changes, and records feature usage. The public range-settings methods first
 * build an area dictionary from the given shape, then call the matching base overloads. The color
 * manager and undo service are kept to wrap interop shapes as PptShape and to set line colors. The
 * explicit IMapHelper members only forward to inherited methods.
 */
using System;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Library.Maps;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Library.Shapes;
using PuCommon.Model.Actions;
using PuCommon.Model.Email;
using ZaltaVan.Model.Images;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.TaskPane;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Model.Library.Maps
{
    /// <summary>
    /// Most constructor dependencies go only to the base class. The color manager, undo service and
    /// slide helper are also kept here for the PowerPoint-specific overrides.
    /// </summary>
    internal class MapHelper : MapHelperEditableWithExcel, IMapHelper, IPuMapHelper
    {
        #region Fields

        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeUndoService _undoService;
        private readonly ISlideHelper _slideHelper;

        #endregion

        /// <summary>Initializes a new instance of the <see cref="MapHelper"/> class.</summary>
        public MapHelper(IOfficeColorProvider colorProvider, IOfficeColorManager colorManager, IInstallationService installationService,
                         IVersionManager versionManager, INotificationManager notificationManager,
                         IEmailService emailService, IEmailActions emailActions, IOfficeUndoService undoService, ISlideHelper slideHelper,
                         ITaskPaneManagerService taskPaneManagerService, ICustomUiUpdater customUiUpdater) :
            base(customUiUpdater, colorProvider, colorManager, installationService, versionManager, notificationManager, emailService, emailActions, taskPaneManagerService)
        {
            _colorManager = colorManager;
            _undoService = undoService;
            _slideHelper = slideHelper;
        }

        /// <summary>
        /// Gets the ranges settings.
        /// </summary>
        /// <param name="officeShape">The office shape.</param>
        /// <param name="mapsGroup">The maps group.</param>
        /// <param name="onRangeSettingsViewModelChanged">The on range settings view model changed.</param>
        /// <returns></returns>
        public List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup,
                                                              EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            // The area dictionary is built from officeShape on every call, and nothing is cached
            // in this class.
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(officeShape);

            return GetRangesSettings(mapsGroup, areaDictionary, onRangeSettingsViewModelChanged);
        }

        /// <summary>
        /// Creates the range settings.
        /// </summary>
        /// <param name="officeShape">The office shape.</param>
        /// <param name="mapsGroup">The maps group.</param>
        /// <param name="firstCreation">if set to <c>true</c> [first creation].</param>
        /// <param name="isInDesignMode">if set to <c>true</c> [is in design mode].</param>
        /// <returns></returns>
        public RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            // Uses the same lookup as GetRangesSettings. The firstCreation and isInDesignMode
            // flags pass through unchanged.
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(officeShape);

            return CreateRangeSettings(mapsGroup, areaDictionary, firstCreation, isInDesignMode);
        }

        /// <summary>Gets the shape selected.</summary>
        /// <returns></returns>
        protected override IOfficeShape GetSelectedMapShape()
        {
            // Any exception, such as an empty selection where ShapeRange has no first item, yields
            // null instead of propagating.
            try
            {
                // ShapeRange is one-based, so index 1 is the first selected shape. When several
                // shapes are selected, only that one is wrapped.
                return new PptShape(ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[1], _undoService, _colorManager);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Unselects the shapes.</summary>
        protected override void UnselectShapes()
        {
            _slideHelper.UnSelectShapes();
        }

        /// <summary>
        /// Updates all area shapes shape to their default values, used when map outline color changes.
        /// </summary>
        /// <param name="mapShape">The map shape.</param>
        /// <param name="mapSettings">The map settings.</param>
        /// <param name="previousMapSettings">The previous map settings.</param>
        protected override void UpdateAllAreaShapesDefaultValues(IOfficeShape mapShape, MapSettings mapSettings,
                                                                 MapSettings previousMapSettings)
        {
            // Nothing is done when the outline color is unchanged, so other settings changes leave
            // the area shapes untouched.
            if (mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor))
            {
                return;
            }

            // Names are taken lowercased from the map group's items and filtered by
            // PuMapHelper.IsAreaShape, so only area shapes are recolored.
            string[] areaShapeNames = mapShape.GroupItemsOfficeShape.Select(shape => shape.NameToLower)
                                                                    .Where(PuMapHelper.IsAreaShape).ToArray();
            // The names are resolved as one range on the slide of the active window's view, so the
            // map is expected to be on that slide.
            ShapeRange shapeRange = (ShapeRange)
                                    ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.Shapes.Range(areaShapeNames);
            // The area shapes are made visible before their line color is set.
            shapeRange.Visible = MsoTriState.msoTrue;
            // The new outline color is applied to all area shapes at once through the range, using
            // the color manager.
            shapeRange.Line.ForeColor.SetColor(mapSettings.OutlineColor, _colorManager);
        }

        /// <summary>Updates the map helper library maps update feature usage.</summary>
        protected override void UpdateLibraryMapsUpdateFeatureUsage()
        {
            // Records a fixed feature-usage key each time a map update is reported.
            FeatureUsageHelper.Update("PPT.LIBRARY.MAPS.UPDATE");
        }

        #region Explicit implementation

        /// <summary>
        /// These explicit members forward unchanged to the inherited implementations.
        /// </summary>
        void IMapHelper.EditMapDesign()
        {
            EditMapDesign();
        }

        void IMapHelper.EditMapData(IOfficeShape mapShape, MapSettings mapSettings)
        {
            EditMapData(mapShape, mapSettings);
        }

        void IMapHelper.CleanMapWorkbook()
        {
            CleanMapWorkbook();
        }

        bool IMapHelper.GetShowValues(IOfficeShape officeShape)
        {
            return GetShowValues(officeShape);
        }

        void IMapHelper.UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            UpdateMapShapeCommon(mapsGroupShape, mapSettings, mapsGroup);
        }

        #endregion
    }
}
