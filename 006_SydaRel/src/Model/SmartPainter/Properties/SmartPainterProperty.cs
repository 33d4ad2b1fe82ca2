/*
 * Holds a value of type T tagged with a functional group. Updated becomes true on the first set
 * and never goes back, even when the value set is the same or the default.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.SmartPainter.Properties
{
    internal class SmartPainterProperty<T> : ISmartPainterProperty
    {
        private T _value;

        internal SmartPainterProperty(SmartPainterFunctionalGroup smartPainterFunctionalGroup)
        {
            FunctionalGroup = smartPainterFunctionalGroup;
        }

        public T Value
        {
            get => _value;
            set 
            {
                _value = value;
                Updated = true;
            }
        }

        public SmartPainterFunctionalGroup FunctionalGroup { get; }

        public bool Updated { get; private set; }
    }
}
