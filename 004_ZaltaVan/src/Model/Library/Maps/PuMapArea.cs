/*
 * Is one named map area with a numeric value, an optional formula and the text shown for it. It is
 * serializable and has value equality over all four fields. The helper stores areas in
 * dictionaries and compares them to detect edits.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library.Maps
{
    [PuSerializable]
    public class PuMapArea : IEquatable<PuMapArea>
    {
        public PuMapArea(string name, double value, string formula, string text)
        {
            // Null name and formula become empty strings, so Key and the equality checks never see
            // null.
            Name = name ?? string.Empty;
            Value = value;
            Formula = formula ?? string.Empty;
            // With no text given, the value is formatted in the current culture. For example, 1.5
            // becomes "1.5" in English and "1,5" in French.
            Text = string.IsNullOrEmpty(text) ? Value.ToString(CultureInfo.CurrentCulture) : text;
        }

        [JsonProperty(PropertyName = "Key")]
        public string Key => Name.ToLower();

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; }

        [JsonProperty(PropertyName = "Value")]
        public double Value { get; }

        [JsonProperty(PropertyName = "Formula")]
        public string Formula { get; }

        [JsonProperty(PropertyName = "Text")]
        public string Text { get; }

        #region Equals and GetHashCode implementation
        public bool Equals(PuMapArea other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;

            return Name == other.Name && Value.Equals(other.Value) && Formula == other.Formula && Text == other.Text;
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived type is never
            // equal to a base instance.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((PuMapArea)obj);
        }

        public override int GetHashCode()
        {
            // Overflow is allowed to wrap. Each field is folded in by multiplying by 397 and
            // XOR-ing the next field's hash, over the same four fields that Equals compares.
            unchecked
            {
                var hashCode = Name != null ? Name.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ Value.GetHashCode();
                hashCode = (hashCode * 397) ^ (Formula != null ? Formula.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Text != null ? Text.GetHashCode() : 0);
                return hashCode;
            }
        }
        #endregion
    }
}
