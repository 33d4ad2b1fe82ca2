/*
 * Stores an MsoTriState for one pipette functional group; every assignment calls OnValueChanged,
 * even when the new value equals the current one.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteMsoTriStateProperty : PipetteProperty<MsoTriState> {

        private MsoTriState _value;

        public override MsoTriState Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteMsoTriStateProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
