/*
 * Immutable map area carrying a name, numeric value, formula and display text. It has value
 * equality over those four properties, so instances can be compared and used as dictionary or set
 * keys.
 */
using System;
using System.Globalization;

namespace ZaltaVan.Model.Library
{
    public class PuMapArea : IEquatable<PuMapArea>
    {
        public PuMapArea(string name, double value, string formula, string text)
        {
            Name = name;
            Value = value;
            Formula = formula;
            // A null or empty text falls back to Value in the current culture: 2.5 becomes "2.5"
            // under en-US and "2,5" under fr-FR.
            Text = string.IsNullOrEmpty(text) ? Value.ToString(CultureInfo.CurrentCulture) : text;
        }

        /// <summary>
        /// Lower-cased with the current culture on each read; throws if Name is null.
        /// </summary>
        public string Key => Name.ToLower();

        public string Name { get; }

        public double Value { get; }

        public string Formula { get; }

        public string Text { get; }

        #region IEquatable members

        public bool Equals(PuMapArea other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Key is left out because it derives from Name. Value uses double.Equals, which treats
            // NaN as equal to NaN.
            return Name == other.Name &&
                Value.Equals(other.Value) &&
                Formula == other.Formula &&
                Text == other.Text;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires an exact runtime type match, so an instance of a derived type never equals
            // a base instance here.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PuMapArea) obj);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the multiply by 397 wrap on overflow; null strings contribute 0.
            unchecked
            {
                var hashCode = (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Value.GetHashCode();
                hashCode = (hashCode * 397) ^ (Formula != null ? Formula.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Text != null ? Text.GetHashCode() : 0);

                return hashCode;
            }
        }

        #endregion
    }
}
