/*
 * Keeps, for one kind of agenda shape, three lists of shape designs, for active, inactive and
 * cover page states, indexed by section level. The lists are persisted as JSON and grow on demand.
 * Asking for a deeper section level than stored appends copies of the last entry to every list, so
 * a read can change what is later saved.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using System;
using System.Collections.Generic;

namespace SydaRel.Model.Agenda.Designer
{
    [PuSerializable]
    public class AgendaMultiShapeDesign
    {
        private readonly List<AgendaShapeDesign> _activeDesigns;
        private readonly List<AgendaShapeDesign> _coverPageDesigns;
        private readonly List<AgendaShapeDesign> _inactiveDesigns;

        /// <summary>
        /// Null lists from JSON become empty lists, so the three fields are never null.
        /// </summary>
        [JsonConstructor]
        public AgendaMultiShapeDesign(List<AgendaShapeDesign>? activeDesigns, List<AgendaShapeDesign>? inactiveDesigns, List<AgendaShapeDesign>? coverPageDesigns)
        {
            _activeDesigns = activeDesigns ?? new List<AgendaShapeDesign>();
            _inactiveDesigns = inactiveDesigns ?? new List<AgendaShapeDesign>();
            _coverPageDesigns = coverPageDesigns ?? new List<AgendaShapeDesign>();
        }

        /// <summary>
        /// Marked obsolete with error set to true, so any use from code fails to compile. Json.NET
        /// still reads these through reflection to write the lists out.
        /// </summary>
        [JsonProperty("ActiveDesigns")]
        [Obsolete("Only for serialization purpose", true)]
        public List<AgendaShapeDesign> ActiveDesigns => _activeDesigns;

        [JsonProperty("InactiveDesigns")]
        [Obsolete("Only for serialization purpose", true)]
        public List<AgendaShapeDesign> InactiveDesigns => _inactiveDesigns;

        [JsonProperty("CoverPageDesigns")]
        [Obsolete("Only for serialization purpose", true)]
        public List<AgendaShapeDesign> CoverPageDesigns => _coverPageDesigns;

        /// <summary>
        /// Level 0 is returned without growth. Any higher level first extends all three lists, not
        /// just the active one.
        /// </summary>
        public AgendaShapeDesign GetActiveDesign(int sectionLevel = 0)
        {
            AddNewDesignIfNeeded(sectionLevel);

            return _activeDesigns[sectionLevel];
        }

        public AgendaShapeDesign GetInactiveDesign(int sectionLevel = 0)
        {
            AddNewDesignIfNeeded(sectionLevel);

            return _inactiveDesigns[sectionLevel];
        }

        public AgendaShapeDesign GetCoverPageDesign(int sectionLevel)
        {
            AddNewDesignIfNeeded(sectionLevel);

            return _coverPageDesigns[sectionLevel];
        }

        /// <summary>
        /// Growth copies the last existing entry, so each list must already hold at least one
        /// design. For example, with two active designs and sectionLevel 3, entries 2 and 3 are
        /// appended. Each is a DeepCopy of the entry before it, so both match entry 1 as it was at
        /// that moment.
        /// </summary>
        private void AddNewDesignIfNeeded(int sectionLevel)
        {
            // Level 0 skips growth entirely and relies on index 0 already existing.
            if (sectionLevel == 0)
            {
                return;
            }

            // Uses <= because index sectionLevel needs Count of at least sectionLevel + 1.
            while (_activeDesigns.Count <= sectionLevel)
            {
                _activeDesigns.Add(_activeDesigns[_activeDesigns.Count - 1].DeepCopy());
            }

            while (_inactiveDesigns.Count <= sectionLevel)
            {
                _inactiveDesigns.Add(_inactiveDesigns[_inactiveDesigns.Count - 1].DeepCopy());
            }

            while (_coverPageDesigns.Count <= sectionLevel)
            {
                _coverPageDesigns.Add(_coverPageDesigns[_coverPageDesigns.Count - 1].DeepCopy());
            }
        }
    }
}
