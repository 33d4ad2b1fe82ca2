/*
 * Holds one UI surface's controls keyed by id, with a lookup that returns null when the id is
 * missing, first-wins registration and a copied list of all controls.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.CustomUI.Artifacts
{
    public class PuArtifact
    {
        protected Dictionary<string, ControlBase> Controls { get; set; } = new Dictionary<string, ControlBase>();

        public ControlBase GetControlBase(string id)
        {
            if (Controls.TryGetValue(id, out var controlBase)) return controlBase;

            return null;
        }

        public void SetControlBase(string id, ControlBase controlBase)
        {
            // An id that is already present keeps its first control, and the new one is dropped
            // without error, so registering again never replaces a control.
            if (Controls.ContainsKey(id))
            {
                return;
            }

            Controls.Add(id, controlBase);
        }

        public List<ControlBase> GetControls()
        {
            // ToList copies the values, so callers can change the returned list without touching
            // the dictionary.
            return Controls.Values.ToList();
        }
    }

}
