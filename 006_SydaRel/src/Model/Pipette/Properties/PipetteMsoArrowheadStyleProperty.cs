/*
 * Stores an MsoArrowheadStyle for one pipette functional group; every assignment calls
 * OnValueChanged, even when the new value equals the current one, so setting marks it regardless.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteMsoArrowheadStyleProperty : PipetteProperty<MsoArrowheadStyle> {

        private MsoArrowheadStyle _value;

        public override MsoArrowheadStyle Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteMsoArrowheadStyleProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
