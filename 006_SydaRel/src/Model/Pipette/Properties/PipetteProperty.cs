/*
 * Holds one copied-format value of type T, tagged with its functional group, and records whether
 * it has been assigned.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties
{
    internal class PipetteProperty<T> : IPipetteProperty
    {
        public PipetteFunctionalGroup FunctionalGroup { get; }
        private T _value;

        internal PipetteProperty(PipetteFunctionalGroup pipetteFunctionalGroup)
            => FunctionalGroup = pipetteFunctionalGroup;

        public virtual T Value
        {
            get => _value;
            set
            {
                _value = value;
                // Any assignment marks the property as updated, even one that repeats the current
                // value, and nothing here resets the flag.
                Updated = true;
            }
        }

        public bool Updated { get; private set; }

        /// <summary>
        /// Marks the property as set; the subclasses' own setters call it.
        /// </summary>
        protected void OnValueChanged() => Updated = true;
    }
}
