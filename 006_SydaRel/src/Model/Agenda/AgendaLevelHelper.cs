/*
 * Creates agenda levels and persists the level list. CreateNewLevel rejects a level number that
 * already exists and otherwise picks a default numbering style from the first level's style.
 * SaveLevels writes the list to the user settings and also stores the styles as a tag on the
 * presentation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydaRel.Model.UserSettings;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda
{
    internal class AgendaLevelHelper
    {
        public static AgendaLevel CreateNewLevel(List<AgendaLevel> allLevels, int level)
        {
            // For the parse for handle duplicated section levels
            if (allLevels.Any(l => l.Level == level))
            {
                return null;
            }

            var defaultType = GetDefaultAgendaLevelType(allLevels);

            return new AgendaLevel(level, defaultType);
        }

        /// <summary>
        /// With no levels yet, the result is Numbers. Otherwise only allLevels[0] decides it. Any
        /// numeric or dotted style maps to LettersMinDot, parenthesis styles map to
        /// LettersMinParenthesis, and either Roman style maps to RomanMin. An unlisted type throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static AgendaLevelType GetDefaultAgendaLevelType(List<AgendaLevel> allLevels)
        {
            if (allLevels.Count == 0)
            {
                return AgendaLevelType.Numbers;
            }

            var agendaLevelType = allLevels[0].Type switch
            {
                AgendaLevelType.NumbersDot or
                    AgendaLevelType.LettersMajDot or
                    AgendaLevelType.LettersMinDot or
                    AgendaLevelType.Numbers or
                    AgendaLevelType.NumbersTwoDigits or
                    AgendaLevelType.NumbersDotTwoDigits => AgendaLevelType.LettersMinDot,

                AgendaLevelType.NumbersParenthesis or
                    AgendaLevelType.LettersMinParenthesis or
                    AgendaLevelType.NumbersParenthesisTwoDigits => AgendaLevelType.LettersMinParenthesis,

                AgendaLevelType.RomanMaj or
                    AgendaLevelType.RomanMin => AgendaLevelType.RomanMin,

                AgendaLevelType.None => AgendaLevelType.None,

                _ => throw new ArgumentOutOfRangeException()
            };

            return agendaLevelType;
        }

        public static void SaveLevels(
            List<AgendaLevel> allLevels,
            IUserSettingsManagerPpt userSettings,
            IPptPresentation pptPresentation)
        {
            userSettings.AgendaLevels = allLevels;
            
            // Each level's Type is written as its integer value, in list order, joined by ";;;".
            // For example, types casting to 1 and 4 give "1;;;4".
            var pres = string.Join(";;;", allLevels.Select(p => ((int)p.Type).ToString()));

            pptPresentation.Tags.Add("SYDAREL_AGENDA_PRESENTATION_LEVELS_SETTINGS_TAG", pres);
        }
    }
}
