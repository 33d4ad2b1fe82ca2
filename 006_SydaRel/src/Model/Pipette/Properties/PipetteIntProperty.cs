/*
 * Stores an int for one pipette functional group; every assignment calls OnValueChanged, even when
 * the new value equals the old one.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteIntProperty : PipetteProperty<int> {
        private int _value;

        public override int Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteIntProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
