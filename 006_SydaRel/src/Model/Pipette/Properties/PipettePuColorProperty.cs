/*
 * Stores a PuColor for one pipette functional group; every assignment calls OnValueChanged,
 * whether or not the new value differs from the one already held.
 */
using SydaRel.Model.Enums;
using PuCommon;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipettePuColorProperty : PipetteProperty<PuColor> {
        private PuColor _value;

        public override PuColor Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }

        public PipettePuColorProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
