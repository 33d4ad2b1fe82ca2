/*
 * Stores a list of strings for one functional group; the list is kept by reference, so editing its
 * items calls no OnValueChanged, and only assigning a list does.
 */
using System.Collections.Generic;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteListPpBulletImageProperty : PipetteProperty<List<string>> {
        private List<string> _value;

        public override List<string> Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteListPpBulletImageProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
