/*
 * Groups boolean settings under a group name as a radio-style choice, and looks up or updates
 * entries by setting Id.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.UserSettings
{
    public class PuRadio : PuGeneric
    {
        public PuRadio(List<PuUserSetting<PuBoolean>> values, string group)
        {
            Values = values;
            Group = group;
        }

        public new bool Value { get; set; }

        public List<PuUserSetting<PuBoolean>> Values { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// Scans the list in order and returns the first entry whose Id matches, or null when none
        /// does; Values must not be null.
        /// </summary>
        public PuUserSetting<PuBoolean> GetBooleanSetting(string settingId)
        {
            foreach (var booleanSetting in Values)
            {
                if (booleanSetting.Id == settingId)
                {
                    return booleanSetting;
                }
            }

            return null;
        }

        /// <summary>
        /// Copies the new Value onto every entry with the same Id; an Id that is not in the list
        /// changes nothing.
        /// </summary>
        public void UpdateBoolean(PuUserSetting<PuBoolean> newPuUserSetting)
        {
            foreach (var booleanSetting in Values)
            {
                if (booleanSetting.Id == newPuUserSetting.Id)
                {
                    booleanSetting.Value = newPuUserSetting.Value;
                }
            }
        }
    }
}
