/*
 * Holds a PowerPoint Adjustments object for one pipette functional group; the reference is stored
 * as given, and each assignment calls OnValueChanged, even when the same object is set again.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteAdjustmentsProperty : PipetteProperty<Adjustments> {
        private Adjustments _value;

        public override Adjustments Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteAdjustmentsProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
