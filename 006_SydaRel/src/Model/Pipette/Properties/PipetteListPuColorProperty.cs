/*
 * Stores a list of PuColor values for one pipette functional group; the list is kept by reference,
 * so editing its items calls no OnValueChanged, and only assigning a list does.
 */
using System.Collections.Generic;
using SydaRel.Model.Enums;
using PuCommon;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model.Pipette.Properties {

    internal class PipetteListPuColorProperty : PipetteProperty<List<PuColor>> {
        private List<PuColor> _value;

        public override List<PuColor> Value {
            get => _value;
            set {
                _value = value;
                OnValueChanged();
            }
        }

        public PipetteListPuColorProperty(PipetteFunctionalGroup pipetteFunctionalGroup) : base(pipetteFunctionalGroup) {
        }
    }
}
