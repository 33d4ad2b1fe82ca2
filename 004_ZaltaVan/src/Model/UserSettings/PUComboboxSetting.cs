/*
 * Base for drop-down settings: it holds the option list, and each subclass maps SelectedValue to
 * and from some outside setting.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.UserSettings
{
    public abstract class PuComboboxSetting : PuGeneric
    {
        #region Properties

        /// <summary>
        /// A string property apart from the object Value it hides from PuGeneric.
        /// </summary>
        public string Value { get; set; }

        public abstract PuUserSetting<PuStringSetting> SelectedValue { get; set; }

        #endregion

        #region Constructor

        protected PuComboboxSetting(List<PuUserSetting<PuStringSetting>> values)
        {
            Values = values;
        }

        #endregion

        #region Variables

        /// <summary>
        ///     The combobox values.
        /// </summary>
        public List<PuUserSetting<PuStringSetting>> Values { get; set; }

        #endregion

    }
}
