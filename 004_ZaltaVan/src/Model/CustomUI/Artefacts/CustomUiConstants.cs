/*
 * Resolves custom UI controls by id across three groups of constants reached through the running
 * Office application object: ribbon, backstage and context menus, tried in that order. Subclasses
 * supply the dictionaries and the per-group lookup, and the static helpers chain those lookups. A
 * separate creator base declares how a custom UI description is filled.
 */
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artefacts.Ribbon;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers._Debug;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI.Artefacts
{
    public abstract class CustomUiConstants
    {
        // variables
        //------------
        public const string DEFAULT_IS_VISIBLE = "GetVisible";
        protected const string DEFAULT_ACTION_BUTTON = "OnButtonClicked";
        protected const string DEFAULT_GALLERY_ACTION_BUTTON = "OnGalleryButtonClicked";

        // abstracts
        //-------------
        public abstract List<Dictionary<string, ControlBase>> Dicts { get; set; }

        // methods
        //-----------
        public abstract ControlBase GetControlBase(string controlId);
        /// <summary>
        /// Runs the control's own property initialization and hands back the same instance, so a
        /// control can be created, initialized and stored in one expression.
        /// </summary>
        protected T InitializeProperties<T>(T child) where T : ControlBase
        {
            child.InitializeProperties();
            return child;
        }
        public static T GetCustomUiControl<T>(string controlId) where T : class, ISupportProperty
        {
            // A control found under the id but of another type yields null through the cast, and
            // unlike a missing id, nothing is logged.
            var control = GetCustomUiControl(controlId) as T;
            return control;
        }
        public static ControlBase GetCustomUiControl(string controlId)
        {
            // The first group that knows the id wins, so an id present in both ribbon and
            // backstage resolves to the ribbon control.
            var ribbonControl = OfficeGlobals.Instance.PuOfficeApplication.RibbonConstants.GetControlBase(controlId);
            if (ribbonControl != null)
            {
                return ribbonControl;
            }

            var backstageControl = OfficeGlobals.Instance.PuOfficeApplication.BackstageConstants.GetControlBase(controlId);
            if (backstageControl != null)
            {
                return backstageControl;
            }
            
            var contextMenuControl = OfficeGlobals.Instance.PuOfficeApplication.ContextMenusConstants.GetControlBase(controlId);
            if (contextMenuControl != null)
            {
                return contextMenuControl;
            }

            LogHelper.Error($"Control not found: {controlId}");
            return null;
        }
    }

    public abstract class CustomUiCreator : ICustomUi
    {
        // methods
        //----------
        public abstract void GetCustomUi(CustomUi customUi);

        public static string GetXmlForDebug()
        {
            var txt = Helper.GetResourceTextFile("ZaltaVan.Model.CustomUI.customUI.xml", System.Reflection.Assembly.GetExecutingAssembly());
            return txt;
        }
    }
}
