/*
 * Manages map shapes for the presentation add-in through one shared instance that is created
 * lazily on first access. Initialize stores the Excel application and worksheet for later use. The
 * range-settings methods build an area dictionary from the given shape and pass it, together with
 * the presentation's color helper, to the base class overloads. UpdateMap shows a progress
 * indicator, builds the maps group and area dictionary from the shape, updates the map values,
 * then applies the common shape settings. Any failure is logged, and the progress indicator is
 * hidden whether or not the update succeeds.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.PowerPoint.Charts;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.TaskPane;
using SydaRel.Views.TaskPane;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.Views;
using ZaltaVan.Views.Library.Maps;
using Provider;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Maps;
using PuCommon.Properties;
using ShapeReplacer.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MessageBox = System.Windows.MessageBox;
using OfficeRange = Microsoft.Office.Interop.Excel.Range;
using Point = System.Drawing.Point;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Library.Maps;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Singleton
    /// </summary>
    internal partial class MapHelper : PuMapHelper
    {
        #region Constructor & singleton

        /// <summary>
        /// The static constructor creates the lock before any code can reach Instance, so the lock
        /// object is never null when it is used.
        /// </summary>
        static MapHelper()
        {
            Lock = new object();
        }

        /// <summary>
        /// The private constructor stops other code from creating instances, so Instance is the
        /// only way to get one.
        /// </summary>
        private MapHelper()
        {
            _excelApplication = null;
            _mapOfficeShape = null;
            _mapSettings = null;
        }

        /// <summary>
        /// singleton
        /// </summary>
        public static MapHelper Instance
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once the instance exists,
                // and the inner check stops two threads that both passed the outer check from each
                // creating an instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                            _instance = new MapHelper();
                    }
                }
                return _instance;
            }
        }
        #endregion

        #region Initialize 

        internal void Initialize(Microsoft.Office.Interop.Excel.Application application, Worksheet worksheet)
        {
            // This only assigns the fields, so a later call replaces the stored application and
            // worksheet.
            _application = application;
            _worksheet = worksheet;
        }

        #endregion

        #region Map settings
        internal void EditMapDesign()
        {
            // Without a valid license, no task pane is opened and the request is only logged as a
            // warning.
            if (LicenseManager.Instance.IsValidLicense)
            {
                TaskPaneManagerPpt.Instance.ShowTaskPane(TaskPaneEnum.Map);
            }

            else
            {
                LogHelper.Warning("This feature is only available in Premium version");
            }
        }

        /// <summary>
        /// Get Rang Settings from Mapsettings 
        /// </summary>
        /// <param name="officeShape"></param>
        /// <param name="mapsGroup"></param>
        /// <returns></returns>
        public List<RangeSettingsViewModel> GetRangesSettings(OfficeShape officeShape, MapsGroup mapsGroup,  EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            // get area dictionary
            var areaDictionary = PuMapHelper.GetAreaDictionary(officeShape);

            // This passes the caller's change handler through, so edits to the returned view
            // models can be reported back to the caller.
            var rangeSettingsViewModels = GetRangesSettings(mapsGroup, areaDictionary, 
                ConstantsPpt.Instance.ColorHelper,
                onRangeSettingsViewModelChanged, false);

            return rangeSettingsViewModels;
        }

        /// <summary>
        /// Create Range Settings
        /// </summary>
        /// <param name="officeShape"></param>
        /// <param name="mapsGroup"></param>
        /// <param name="firstCreation"></param>
        /// <param name="isInDesignMode"></param>
        /// <returns></returns>
        public RangeSettings CreateRangeSettings(OfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            // get area dictionary
            var areaDictionary = PuMapHelper.GetAreaDictionary(officeShape);

            // The firstCreation and isInDesignMode flags are passed through unchanged to the base
            // overload, which builds the result.
            var rangeSettings = CreateRangeSettings(mapsGroup, areaDictionary, 
                ConstantsPpt.Instance.ColorHelper,
                firstCreation, isInDesignMode);

            return rangeSettings;
        }
        #endregion

        /// <summary>
        /// Update Map Values and Colors
        /// </summary>
        /// <param name="officeShape"></param>
        /// <param name="mapSettings"></param>
        internal void UpdateMap(OfficeShape officeShape, MapSettings mapSettings)
        {
            try
            {
                // The indicator starts at zero before any work is done, and the finally block
                // hides it even if an exception is thrown.
                ProgressManager.Show(PuCommon.Properties.Translations.UPDATING_MAP, 0);
                var mapsGroup = PuMapHelper.InitializeMapsGroup(officeShape);
                // The maps group and area dictionary are built from the same shape before the
                // values change, and the maps group is then used by the common update that
                // follows.
                var areaDictionary = PuMapHelper.GetAreaDictionary(officeShape);
                // update map
                UpdateMapValues(officeShape,
                    areaDictionary,
                    mapSettings);

                // update map shape common
                PuMapHelper.UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);

            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so callers get no signal that the
                // update failed.
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Hide();
            }
        }

        /// <summary>
        /// The base class clears the selection through this override, and here the slide manager
        /// does it.
        /// </summary>
        protected override void UnselectShapes()
        {
            SlideManager.Instance.UnSelectShapes();
        }
    }
}
