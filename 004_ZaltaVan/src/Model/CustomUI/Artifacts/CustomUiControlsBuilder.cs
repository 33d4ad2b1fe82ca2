/*
 * Base for classes that keep a ribbon's controls in several id-keyed dictionaries. Subclasses
 * supply the dictionaries and the untyped lookup. This class adds a typed lookup, a license filter
 * across all dictionaries and a guarded insert that the subclasses use to fill them.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts
{
    public abstract class CustomUiControlsBuilder
    {
        #region Constants

        public const string DEFAULT_IS_VISIBLE = "GetVisible";
        public const string DEFAULT_ACTION_BUTTON = "OnButtonClicked";
        public const string DEFAULT_GALLERY_ACTION_BUTTON = "OnGalleryButtonClicked";

        #endregion

        #region Abstract methods and properties

        public abstract List<Dictionary<string, ControlBase>> Dictionaries { get; set; }
        public abstract ControlBase GetControlBase(string controlId);

        #endregion

        /// <summary>
        /// Returns null both when no control has the id and when the control found is not a T,
        /// because the as cast yields null on a type mismatch.
        /// </summary>
        public T GetControlBase<T>(string controlId) where T : class, ISupportProperty
        {
            var value = GetControlBase(controlId);
            return value as T;
        }

        #region GetAllLicenseBasedControls
        public IEnumerable<ControlBase> GetAllLicenseBasedControls()
        {
            // The query is lazy, so Dictionaries is read only when the result is enumerated. A
            // control stored in two dictionaries is yielded twice.
            return Dictionaries.SelectMany(d => d.Values).Where(control => control.IsFreeVersionSpecific == false);
        } 
        #endregion

        protected static void AddInDictionary(Dictionary<string, ControlBase> dict, string id, ControlBase controlBase)
        {
            // A null control is skipped silently. A repeated id throws from Dictionary.Add.
            if (controlBase != null) dict.Add(id, controlBase);
        }
    }
}
