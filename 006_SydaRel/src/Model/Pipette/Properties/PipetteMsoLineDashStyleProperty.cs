/*
 * Stores an MsoLineDashStyle for one pipette functional group; every assignment calls
 * OnValueChanged, even when the new value equals the current one, so setting marks it regardless.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteMsoLineDashStyleProperty : PipetteProperty<MsoLineDashStyle> {
        private MsoLineDashStyle _value;

        public override MsoLineDashStyle Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteMsoLineDashStyleProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
