/*
 * Stores an MsoVerticalAnchor for one pipette functional group; every assignment calls
 * OnValueChanged, even when the new value equals the current one, so setting marks it regardless.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteMsoVerticalAnchorProperty : PipetteProperty<MsoVerticalAnchor> {

        private MsoVerticalAnchor _value;

        public override MsoVerticalAnchor Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteMsoVerticalAnchorProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
