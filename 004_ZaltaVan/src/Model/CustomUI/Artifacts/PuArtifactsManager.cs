/*
 * Keeps three process-wide artifacts, for the ribbon, the backstage and context menus, and
 * searches them as one pool. Id lookup and type queries visit them in that order, so a ribbon
 * control hides a backstage or context-menu control that has the same id. A parent walk finds the
 * nearest tagged ancestor, and invalidation passes the id of each id-bearing child of a container
 * to an updater. The artifacts are settable, so replacing one changes every later lookup.
 */
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts
{
    public static class PuArtifactsManager
    {
        public static PuArtifact RibbonArtifact { get; set; } = new PuArtifact();
        public static PuArtifact BackstageArtifact { get; set; } = new PuArtifact();
        public static PuArtifact ContextMenusArtifact { get; set; } = new PuArtifact();

        /// <summary>
        /// Returns null only when none of the three artifacts has the id.
        /// </summary>
        public static ControlBase GetControlBase(string id)
        {
            var controlBase = RibbonArtifact.GetControlBase(id);

            if (controlBase != null)
            {
                return controlBase;
            }

            controlBase = BackstageArtifact.GetControlBase(id);

            if (controlBase != null)
            {
                return controlBase;
            }

            controlBase = ContextMenusArtifact.GetControlBase(id);
            return controlBase;
        }

        /// <summary>
        /// Results come in order: ribbon controls, then backstage controls, then context-menu
        /// controls. A null entry never passes the is T test.
        /// </summary>
        public static List<ControlBase> GetControls<T>()
        {
            var controls = new List<ControlBase>();

            foreach (var control in RibbonArtifact.GetControls())
            {
                if (control is T)
                {
                    controls.Add(control);
                }
            }

            foreach (var control in BackstageArtifact.GetControls())
            {
                if (control is T)
                {
                    controls.Add(control);
                }
            }

            foreach (var control in ContextMenusArtifact.GetControls())
            {
                if (control is T)
                {
                    controls.Add(control);
                }
            }

            return controls;
        }

        public static ControlBase FindParentWithTag(ControlBase control, string tag)
        {
            // The search starts at the parent, so the control's own tag is never checked. Reaching
            // a control with no parent returns null.
            if (control?.Parent == null) return null;

            if (control.Parent is ISupportTag tagSupport)
            {
                // This is an ordinal, case-sensitive comparison, and a null tag matches a parent
                // whose Tag is null.
                if (tagSupport.Tag == tag)
                    return control.Parent;
            }

            // The recursion goes one level deeper for each ancestor.
            return FindParentWithTag(control.Parent, tag);
        }

        public static void InvalidateChildren(IControlContainer container, ICustomUiUpdater customUiUpdater)
        {
            // If either argument is null, the method does nothing.
            if (container == null ||
                customUiUpdater == null)
            {
                return;
            }

            foreach (var child in container.GetAllChildren<ISupportId>())
            {
                customUiUpdater.InvalidateControl(child.Id);
            }
        }

        public static List<ControlBase> GetBackstageControls()
        {
            return BackstageArtifact.GetControls();
        }
    }
}
