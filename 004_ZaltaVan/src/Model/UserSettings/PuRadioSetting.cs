/*
 * Group of boolean settings kept like radio buttons: UpdateBoolean sets one entry by Id, then
 * UpdateSiblings adjusts the others, clearing them when the entry turns true and turning the first
 * other entry on when it turns false.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.UserSettings
{
    public class PuRadioSetting : PuGeneric
    {
        #region <             CONSTRUCTORS             >

        /// <summary>
        ///     Bool Checkbox.
        /// </summary>
        public PuRadioSetting(List<PuUserSetting<PuBooleanSetting>> values, string group)
        {
            Values = values;
            Group = group;
        }

        #endregion

        #region <             FUNCTIONS             >

        /// <summary>
        /// Linear scan returning the first entry with a matching Id, or null when none matches.
        /// </summary>
        public PuUserSetting<PuBooleanSetting> GetBooleanSetting(string settingId)
        {
            foreach (var setting in Values)
            {
                if (setting.Id == settingId)
                {
                    return setting;
                }
            }

            return null;
        }

        public void UpdateBoolean(string id, bool value)
        {
            // First throws when no entry has this Id.
            var updatedPuUserSetting = Values.First(v => v.Id == id);

            updatedPuUserSetting.Value.Value = value;

            UpdateSiblings(updatedPuUserSetting);
        }

        public void UpdateSiblings(PuUserSetting<PuBooleanSetting> updatedPuUserSetting)
        {
            if (updatedPuUserSetting.Value.Value)
            {
                foreach (var puUserSetting in Values)
                {
                    if (puUserSetting.Id == updatedPuUserSetting.Id)
                    {
                        // Puts the passed value object into the list entry, so a caller passing a
                        // separate setting with the same Id replaces that entry's value.
                        puUserSetting.Value = updatedPuUserSetting.Value;
                    }
                    else
                    {
                        // For entries A, B, C, setting B true leaves A and C false.
                        puUserSetting.Value.Value = false;
                    }
                }
            }
            else
            {
                // On affecte d'office true à la première valeur qui n'est pas celle que l'on édite
                var toSelectPuUserSetting = Values.FirstOrDefault(puUserSetting => puUserSetting.Id != updatedPuUserSetting.Id);

                // With one entry there is no other to select, so nothing changes; entries past the
                // first other one keep their values.
                if (toSelectPuUserSetting != null)
                {
                    toSelectPuUserSetting.Value.Value = true;
                }
            }
        }

        #endregion
        #region <             PROPERTIES             >

        /// <summary>
        ///     The values that can be toggled.
        /// </summary>
        public List<PuUserSetting<PuBooleanSetting>> Values { get; set; }

        /// <summary>
        ///     The items group.
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        ///     Gets or sets the value.
        /// </summary>
        public bool Value { get; set; }

        #endregion

    }

}
