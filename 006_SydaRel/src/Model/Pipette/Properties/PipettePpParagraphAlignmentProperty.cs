/*
 * Stores a PpParagraphAlignment for one pipette functional group; every assignment calls
 * OnValueChanged, even when the new value equals the current one, so setting marks it regardless.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipettePpParagraphAlignmentProperty : PipetteProperty<PpParagraphAlignment> {
        private PpParagraphAlignment _value;

        public override PpParagraphAlignment Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipettePpParagraphAlignmentProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
