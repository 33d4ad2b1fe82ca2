/*
 * Stores a list of PpBulletType values for one pipette functional group; the list is kept by
 * reference, so editing its items later calls no OnValueChanged, and only assigning a list does.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteListPpBulletTypeProperty : PipetteProperty<List<PpBulletType>> {
        private List<PpBulletType> _value;

        public override List<PpBulletType> Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteListPpBulletTypeProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
