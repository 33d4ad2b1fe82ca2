/*
 * Keeps one shared data-map helper for the add-in and adds host-specific hooks on top of the base
 * PuDataMapHelper. Callers get it through Instance and store the Excel application and worksheet
 * with Initialize. They can then build range settings or refresh a map. Each map entry point turns
 * the given shape into an area dictionary and passes it, with the color helper held by
 * ConstantsPpt, to the base class overloads.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library.Maps;
using SydaRel.Model.Managers;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Library.Maps;

namespace SydaRel.Model.Helpers
{
    internal class DataMapHelper : PuDataMapHelper
    {
        #region Singleton

        /// <summary>
        /// Guards the first creation of _instance; it is assigned in the static constructor, so it
        /// exists before Instance can be read.
        /// </summary>
        private static readonly object Lock;
        private static DataMapHelper _instance;

        static DataMapHelper()
        {
            Lock = new object();
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain a helper; the inherited application, map
        /// shape and map settings references start out null.
        /// </summary>
        private DataMapHelper()
        {
            _excelApplication = null;
            _mapOfficeShape = null;
            _mapSettings = null;
        }

        public static DataMapHelper Instance
        {
            get
            {
                // Double-checked locking with implicit memory barriers since .NET4
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance while this one waited, which would otherwise produce two
                        // helpers.
                        if (_instance == null)
                        {
                            _instance = new DataMapHelper();
                        }
                    }
                }

                return _instance;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only stores the two references, replacing any set by an earlier call; base-class logic
        /// that relies on _application or _worksheet needs this call first.
        /// </summary>
        internal void Initialize(Microsoft.Office.Interop.Excel.Application application, Worksheet worksheet)
        {
            _application = application;
            _worksheet = worksheet;
        }

        /// <summary>
        /// Gated on the license: without a valid one no pane opens and the user action ends with a
        /// logged warning only.
        /// </summary>
        internal void EditMapDesign()
        {
            if (LicenseManager.Instance.IsValidLicense)
            {
                TaskPaneManagerPpt.Instance.ShowTaskPane(TaskPaneEnum.MapEditDesignBlankPpt);
            }
            else
            {
                LogHelper.Warning("This feature is only available in Premium version");
            }
        }

        /// <summary>
        /// Builds the area dictionary from the shape and delegates to the base overload, passing
        /// along the change handler.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(OfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            var areaDictionary = PuDataMapHelper.GetAreaDictionary(officeShape);
            var rangeSettingsList = GetRangesSettings(mapsGroup, areaDictionary, ConstantsPpt.Instance.ColorHelper, onRangeSettingsViewModelChanged);
            return rangeSettingsList;
        }

        /// <summary>
        /// Same delegation as above, forwarding both flags to the base overload.
        /// </summary>
        public RangeSettings CreateRangeSettings(OfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            var areaDictionary = PuDataMapHelper.GetAreaDictionary(officeShape);
            var rangeSettings = CreateRangeSettings(mapsGroup, areaDictionary, ConstantsPpt.Instance.ColorHelper, firstCreation, isInDesignMode);
            return rangeSettings;
        }

        internal void UpdateMap(ZaltaVan.Model.OfficeShape officeShape, MapSettings mapSettings)
        {
            try
            {
                // The progress display opens before any work, so the finally block below must
                // close it on every path.
                ProgressManager.Show("Updating data map", 0);

                // The maps group is built first because the shared shape update at the end needs
                // it.
                var mapsGroup = InitializeMapsGroup(officeShape);
                var areaDictionary = PuDataMapHelper.GetAreaDictionary(officeShape);

                UpdateMapValues(officeShape, areaDictionary, mapSettings);

                UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);
            }
            catch (Exception exception)
            {
                // Errors are logged and not rethrown, so the caller cannot tell whether the map
                // was updated.
                LogHelper.Error(exception);
            }
            finally
            {
                ProgressManager.Hide();
            }
        }

        #endregion

        /// <summary>
        /// Base-class hook; deselection here goes through the slide manager.
        /// </summary>
        protected override void UnselectShapes()
        {
            SlideManager.Instance.UnSelectShapes();
        }
    }
}
