/*
 * Stores a bool for one pipette functional group; every assignment calls OnValueChanged, even when
 * the new value equals the old one.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteBoolProperty : PipetteProperty<bool> {
        private bool _value;

        public override bool Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteBoolProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
