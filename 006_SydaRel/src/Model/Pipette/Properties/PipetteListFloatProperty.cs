/*
 * Stores a list of floats for one functional group; the list is kept by reference, so changing its
 * items later calls no OnValueChanged, and only assigning a list does.
 */
using System.Collections.Generic;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteListFloatProperty : PipetteProperty<List<float>> {
        private List<float> _value;

        public override List<float> Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteListFloatProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
