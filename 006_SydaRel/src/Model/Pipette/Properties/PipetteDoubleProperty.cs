/*
 * Stores a double for one pipette functional group; every assignment calls OnValueChanged, even
 * when the new value equals the current one.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteDoubleProperty : PipetteProperty<double> {
        private double _value;

        public override double Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteDoubleProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
