/*
 * Log-level drop-down whose selection is kept as a LogLevel in the user settings manager: the
 * getter looks up the entry whose Id ends in the current level, and the setter parses the level
 * from the chosen entry's Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.UserSettings
{
    public class PuComboboxSettingLogger : PuComboboxSetting
    {
        #region Properties

        /// <summary>
        /// Gets or sets the selected Value
        /// The log level is the part of the value id after the second '.'
        /// </summary>
        public override PuUserSetting<PuStringSetting> SelectedValue
        {
            get
            {
                var selectedLogLevelType = Values
                    .Where(v => v.Id == $"option.loglevel.{_userSettingsPu.LogLevelType}")
                    .FirstOrDefault();

                // When no entry matches "option.loglevel." plus the current level, the first entry
                // is returned; an empty Values throws.
                if (selectedLogLevelType == null)
                {
                    selectedLogLevelType = Values[0];
                }

                return selectedLogLevelType;
            }
            set
            {
                // Only an Id present in Values is acted on; any other value is ignored.
                var selectedLogLevelType = Values.FirstOrDefault(v => v.Id == value.Id);
                if (selectedLogLevelType != null)
                {
                    LogLevel selectedLogLevel;
                    // The third dot-separated part is parsed as the enum name:
                    // "option.loglevel.INFORMATION" splits into three parts and gives
                    // LogLevel.INFORMATION.
                    if (!Enum.TryParse(selectedLogLevelType.Id.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries)[2], out selectedLogLevel))
                    {
                        selectedLogLevel = LogLevel.INFORMATION;
                    }

                    _userSettingsPu.LogLevelType = selectedLogLevel;
                }
            }
        }
        #endregion

        #region Variables

        /// <summary>
        ///     The user settings manager.
        /// </summary>
        private readonly IUserSettingsManagerPu _userSettingsPu;

        #endregion

        public PuComboboxSettingLogger(List<PuUserSetting<PuStringSetting>> values, IUserSettingsManagerPu userSettingsPu) : base(values)
        {
            _userSettingsPu = userSettingsPu;
        }
    }
}
