/*
 * Declares the shared contract for the program's fixed values and services: endpoints for update
 * and license checks, resource, template, settings and log paths, helpers for custom UI, colors
 * and actions, plus the application wrapper and a VBA project component. Callers can only read its
 * members, except the application, the module and the updated version, which are also assignable.
 * Temporary storage is reached either through a fixed property or through a method that can start
 * a new directory.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.Enums;
using Microsoft.Vbe.Interop;
using Office = Microsoft.Office.Core;

namespace ZaltaVan.Model.Interfaces
{
    public interface IConstants
    {
        string CHECK_UPDATES_URL { get; }
        string FULL_LICENSE_VALIDATION_URL { get; }
        string TRIAL_LICENSE_VALIDATION_URL { get; }
        string UPDATE_USER_URL { get; }
        PuApplication Application { get; set; }
        CustomUiCreator CustomUiCreator { get; }
        ColorHelper ColorHelper { get; }
        ActionManager ActionManager { get; }
        string RESOURCES_FOLDER_ADDIN { get; }
        string PRIVATE_FOLDER_ADDIN { get; }
        string MAPS_FOLDER_ADDIN { get; }
        string CHARTS_FOLDER_ADDIN { get; }
        string CHARS_ADDIN { get; }
        string PREVIEW_FOLDER_ADDIN { get; }
        string PREVIEW_DIAGRAMS_FOLDER_ADDIN { get; }
        string PU_TEMPLATES_FOLDER_ADDIN { get; }
        string PU_DYNAMIC_SHAPES_FOLDER_ADDIN { get; }
        string PU_DYNAMIC_SHAPES_ADDIN { get; }
        string IMAGES_FOLDER_ADDIN { get; }
        string IMAGES_FLAGS_FOLDER_ADDIN { get; }
        string PU_SHAPE_ICONS_FOLDER_ADDIN { get; }
        string PU_SHAPE_ICONS_ADDIN { get; }
        string ZALTAVAN_FOLDER { get; }
        string ZALTAVAN_APPDATA_FOLDER { get; }
        string USER_SETTINGS_FILE { get; }
        string ICONS_FOLDER { get; }
        string ICONS_FOLDER_ADDIN { get; }
        string FLAGS_FOLDER { get; }
        string FLAGS_FOLDER_ADDIN { get; }
        string PICTURES_FOLDER { get; }
        string TEMPLATES_FOLDER { get; }
        string MY_TEMPLATES { get; }
        string TEMPLATES_FOLDER_ADDIN { get; }
        string MY_TEMPLATES_ADDIN { get; }
        string TEMPLATES_PREVIEW_FOLDER { get; }
        VBComponent Module { get; set; }
        string LOG_FILE { get; }
        string ZaltaVanMainTempFolder { get; }
        /// <summary>
        /// Optional defaults bind at the call site, so a caller that goes through this interface
        /// and omits the argument always passes false, whatever default the implementation
        /// declares.
        /// </summary>
        string GetZaltaVanTempFolder(bool startNewDirectory = false);

        string UpdatedVersion { get; set; }
        bool IsZaltaVanUpdating { get; }

        /// <summary>The tag holding a template slide's categories (the name the templates library writes).</summary>
        string VERTICAL_CATEGORIES { get; }
    }
}
