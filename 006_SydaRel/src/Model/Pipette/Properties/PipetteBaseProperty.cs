/*
 * Base holding the functional group fixed at construction and an Updated flag that OnValueChanged
 * raises; nothing here clears it, so callers reset it through its public setter.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal abstract class PipetteBaseProperty {
        internal PipetteFunctionalGroup FunctionalGroup { get; }
        public bool Updated { get; set; }

        protected void OnValueChanged() {
            Updated = true;
        }

        protected PipetteBaseProperty(PipetteFunctionalGroup pipetteFunctionalGroup) {
            FunctionalGroup = pipetteFunctionalGroup;
        }
    }
}
