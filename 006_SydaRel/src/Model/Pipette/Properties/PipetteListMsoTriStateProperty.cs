/*
 * Stores a list of MsoTriState values for one functional group; the list is kept by reference, so
 * editing its items calls no OnValueChanged, and only assigning a new list does.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteListMsoTriStateProperty : PipetteProperty<List<MsoTriState>> {
        private List<MsoTriState> _value;

        public override List<MsoTriState> Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteListMsoTriStateProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
