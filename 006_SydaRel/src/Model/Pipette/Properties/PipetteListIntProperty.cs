/*
 * Stores a list of ints for one functional group; the list is kept by reference, so changing its
 * items later calls no OnValueChanged, and only assigning a list does.
 */
using System.Collections.Generic;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteListIntProperty : PipetteProperty<List<int>> {
        private List<int> _value;

        public override List<int> Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteListIntProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
