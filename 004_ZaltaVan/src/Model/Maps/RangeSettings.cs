/*
 * Immutable description of one map range: a hex colour string, a threshold, the operator applied
 * to it and the comparison type, which defaults to Number. Two settings are equal when all four
 * values match, and the hash combines the same four values, so equal settings hash alike.
 */
using ZaltaVan.Model.Library.Maps;
namespace ZaltaVan.Model.Maps;

public class RangeSettings : IEquatable<RangeSettings>
{
   public RangeSettings(string rangeColorHexa, double comparisonValue, RangeOperatorType rangeOperator,
       RangeComparisonType rangeComparison = RangeComparisonType.Number)
   {
      RangeColorHexa = rangeColorHexa;
      ComparisonValue = comparisonValue;
      RangeOperator = rangeOperator;
      RangeComparison = rangeComparison;
   }

   public string RangeColorHexa { get; }

   public double ComparisonValue { get; }

   public RangeOperatorType RangeOperator { get; }

   public RangeComparisonType RangeComparison { get; }

   public bool Equals(RangeSettings other)
   {
      if (other == null)
      {
         return false;
      }

      if (ReferenceEquals(this, other))
      {
         return true;
      }

      // double.Equals is used, so two NaN thresholds count as equal.
      return RangeColorHexa == other.RangeColorHexa &&
             ComparisonValue.Equals(other.ComparisonValue) &&
             RangeOperator == other.RangeOperator &&
             RangeComparison == other.RangeComparison;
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

      // The exact runtime type is required, so a derived instance never equals a base one.
      if (obj.GetType() != GetType())
      {
         return false;
      }

      return Equals((RangeSettings)obj);
   }

   public override int GetHashCode()
   {
      unchecked
      {
         // A null colour contributes zero, so null colours hash consistently.
         int hashCode = (RangeColorHexa != null ? RangeColorHexa.GetHashCode() : 0);
         hashCode = (hashCode * 397) ^ ComparisonValue.GetHashCode();
         hashCode = (hashCode * 397) ^ (int)RangeOperator;
         hashCode = (hashCode * 397) ^ (int)RangeComparison;
         return hashCode;
      }
   }
}
