/*
 * An immutable, JSON-serializable description of one colour range: a colour string, a comparison
 * value, an operator and a comparison kind that defaults to Number. Equality and hashing compare
 * all four properties by value, so two instances built from the same data match in sets and
 * dictionaries.
 */
using System;
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library.Maps
{
    [PuSerializable]
    public class RangeSettings : IEquatable<RangeSettings>
    {
        public RangeSettings(string rangeColorHexa, double comparisonValue, RangeOperatorType rangeOperator, RangeComparisonType rangeComparison = RangeComparisonType.Number)
        {
            RangeColorHexa = rangeColorHexa;
            ComparisonValue = comparisonValue;
            RangeOperator = rangeOperator;
            RangeComparison = rangeComparison;
        }

        [JsonProperty(PropertyName = "RangeColorHexa")]
        public string RangeColorHexa { get; }
        [JsonProperty(PropertyName = "ComparisonValue")]
        public double ComparisonValue { get; }
        [JsonProperty(PropertyName = "RangeOperator")]
        public RangeOperatorType RangeOperator { get; }
        [JsonProperty(PropertyName = "RangeComparison")]
        public RangeComparisonType RangeComparison { get; }

        /// <summary>
        /// The colour strings are compared case-sensitively. ComparisonValue uses double.Equals, so
        /// two NaN values count as equal, unlike with ==.
        /// </summary>
        public bool Equals(RangeSettings other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return RangeColorHexa == other.RangeColorHexa
                && ComparisonValue.Equals(other.ComparisonValue)
                && RangeOperator == other.RangeOperator
                && RangeComparison == other.RangeComparison;
        }

        /// <summary>
        /// The exact runtime type must match, so an instance of a subclass never equals a base
        /// instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((RangeSettings)obj);
        }

        /// <summary>
        /// Mixes the same four fields that Equals compares, each step multiplying by 397 and
        /// XOR-ing in the next field, so equal instances hash alike. A null colour contributes 0,
        /// and unchecked lets the multiplication wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (RangeColorHexa != null ? RangeColorHexa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ComparisonValue.GetHashCode();
                hashCode = (hashCode * 397) ^ (int)RangeOperator;
                hashCode = (hashCode * 397) ^ (int)RangeComparison;
                return hashCode;
            }
        }
    }
}
