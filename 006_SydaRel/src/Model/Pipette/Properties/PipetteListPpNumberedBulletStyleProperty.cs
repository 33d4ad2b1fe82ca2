/*
 * Stores a list of PpNumberedBulletStyle values for one pipette functional group; the list is kept
 * by reference, so editing its items later calls no OnValueChanged, and only assigning a new list
 * does.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties {
    internal class PipetteListPpNumberedBulletStyleProperty : PipetteProperty<List<PpNumberedBulletStyle>> {

        private List<PpNumberedBulletStyle> _value;

        public override List<PpNumberedBulletStyle> Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }


        public PipetteListPpNumberedBulletStyleProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
