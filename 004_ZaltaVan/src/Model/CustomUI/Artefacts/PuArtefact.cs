/*
 * Keeps registries of UI controls keyed by id for each UI surface, and a static manager that
 * searches them. Each artefact owns a dictionary filled through SetControlBase, where the first
 * registration of an id stays. The manager holds one ribbon, one backstage and one context-menu
 * artefact and queries them in that fixed order, both for single lookups and for collecting
 * controls of a given type.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.CustomUI.Artefacts.Backstage;
using ZaltaVan.Model.CustomUI.Artefacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artefacts.Ribbon;
using PuCommon.Model.Enums;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI.Artefacts
{
    public abstract class PuArtefact
    {
        // properties
        //-------------
        protected Dictionary<string, ControlBase> Controls { get; set; } = new Dictionary<string, ControlBase>();

        // methods
        //-----------
        public ControlBase GetControlBase(string id)
        {
            if (Controls.TryGetValue(id, out var controlBase))
            {
                return controlBase;
            }
            return null;
        }
        public void SetControlBase(string id, ControlBase controlBase)
        {
            // Duplicates keep the first control and the new one is dropped; every id but
            // IndentIncrease also raises an error debug notification.
            if (Controls.ContainsKey(id))
            {
                if (id != "IndentIncrease")
                {
                    DebugManager.AddDebugNotification($"Trying to add an already present item ({id}) in a dictionary.",
                                                       LogType.ERROR);
                }
            }
            else
            {
                Controls.Add(id, controlBase);
            }
        }
        public List<ControlBase> GetControls()
        {
            // Returns a new list, so callers can change it without touching the registry.
            return Controls.Values.ToList();
        }
    }

    public static class PuArtefactsManager
    {
        // properties
        //--------------
        public static RibbonArtefact RibbonArtefact { get; set; } = new RibbonArtefact();
        public static BackstageArtefact BackstageArtefact { get; set; } = new BackstageArtefact();
        public static ContextMenusArtefact ContextMenusArtefact { get; set; } = new ContextMenusArtefact();

        // methods
        //-----------
        public static ControlBase GetControlBase(string id)
        {
            // Returns the first hit in ribbon, backstage, context-menu order, or null when none of
            // the three has the id.
            var controlBase = RibbonArtefact.GetControlBase(id);
            if (controlBase != null)
            {
                return controlBase;
            }
            controlBase = BackstageArtefact.GetControlBase(id);
            if (controlBase != null)
            {
                return controlBase;
            }
            controlBase = ContextMenusArtefact.GetControlBase(id);

            return controlBase;
        }
        public static List<ControlBase> GetControls<T>()
        {
            var allControls = new List<ControlBase>();

            var ribbonControls = RibbonArtefact.GetControls();
            foreach (var c in ribbonControls)
            {
                // The type test runs per control, so T may be a base class or interface; a control
                // stored in more than one artefact is added once per artefact.
                if (c is T)
                {
                    allControls.Add(c);
                }
            }

            var backstageControls = BackstageArtefact.GetControls();
            foreach (var c in backstageControls)
            {
                if (c is T)
                {
                    allControls.Add(c);
                }
            }

            var contextMenuControls = ContextMenusArtefact.GetControls();
            foreach (var c in contextMenuControls)
            {
                if (c is T)
                {
                    allControls.Add(c);
                }
            }

            return allControls;
        }
    }
}
