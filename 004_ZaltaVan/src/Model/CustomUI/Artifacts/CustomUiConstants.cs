#region

using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

#endregion

namespace ZaltaVan.Model.CustomUI.Artifacts {
    /// <summary>
    /// Base for ribbon control tables; each dictionary maps a control id to its control.
    /// </summary>
    public abstract class CustomUiConstants {
        public const string DEFAULT_IS_VISIBLE = "GetVisible";
        public const string DEFAULT_ACTION_BUTTON = "OnButtonClicked";
        protected const string DEFAULT_GALLERY_ACTION_BUTTON = "OnGalleryButtonClicked";
        public abstract List<Dictionary<string, ControlBase>> Dictionaries { get; set; }
        public abstract ControlBase GetControlBase(string controlId);
        protected CustomUiConstants() {}
        /// <summary>
        /// Returns the same control so it can be initialized inline while being added. Its custom UI
        /// attributes are read from it when it is serialized (ControlXmlSerializer's property mappers).
        /// </summary>
        protected T InitializeProperties<T>(T child) where T : ControlBase {
            return child;
        }
        /// <summary>
        /// Returns null both when the id is unknown and when the control is not of the requested
        /// type.
        /// </summary>
        public T GetControlBase<T>(string controlId) where T : class, ISupportProperty => GetControlBase(controlId) as T;
        /// <summary>
        /// Every control not flagged as free-version specific is treated as needing a license.
        /// </summary>
        public IEnumerable<ControlBase> GetAllLicenseBasedControls() {
            return Dictionaries.SelectMany(d => d.Values).Where(control => !control.IsFreeVersionSpecific);
        }
        protected static void AddInDictionary(Dictionary<string, ControlBase> dict, string id, ControlBase controlBase) {
            // Null controls are silently skipped; a duplicate id still throws from Dictionary.Add.
            if (controlBase != null) {
                dict.Add(id, controlBase);
            }
        }
    }
}
