/*
 * Turns each RangeOperatorType into its display symbol, ">" or ">=". Any value outside those two,
 * such as an integer cast to the enum, throws InvalidEnumArgumentException.
 */
using System.ComponentModel;

namespace ZalbeVik.Model.Maps
{
    public static class RangeOperatorTypeExtension
    {
        public static string GetName(this RangeOperatorType operatorType)
        {
            switch (operatorType)
            {
                case RangeOperatorType.StrictelySuperior:
                    return ">";
                case RangeOperatorType.SuperiorOrEqual:
                    return ">=";
                default: throw new InvalidEnumArgumentException();
            }
        }
    }
}
