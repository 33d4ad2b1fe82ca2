/*
 * Stores a float for one pipette functional group; every assignment calls OnValueChanged, even
 * when the new value equals the current one.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteFloatProperty : PipetteProperty<float> {
        private float _value;

        public override float Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteFloatProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
