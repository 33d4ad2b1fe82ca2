/*
 * Stores an MsoHorizontalAnchor for one pipette functional group; every assignment calls
 * OnValueChanged, even when the new value equals the current one, so setting marks it regardless.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteMsoHorizontalAnchorProperty : PipetteProperty<MsoHorizontalAnchor> {
        private MsoHorizontalAnchor _value;

        public override MsoHorizontalAnchor Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteMsoHorizontalAnchorProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
