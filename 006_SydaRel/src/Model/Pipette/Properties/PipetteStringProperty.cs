/*
 * Stores a string for one pipette functional group; every assignment, null included, calls
 * OnValueChanged, even when the value is unchanged.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteStringProperty : PipetteProperty<string> {

        private string _value;

        public override string Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteStringProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
