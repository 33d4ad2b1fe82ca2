/*
 * Turns a range operator into its comparison symbol, > or >=. Any other enum value throws
 * InvalidEnumArgumentException.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.Library.Maps
{
    public static class RangeOperatorTypeExtension
    {
        public static string GetName(this RangeOperatorType operatorType)
        {
            switch (operatorType)
            {
                case RangeOperatorType.StrictlySuperior:
                    return ">";
                case RangeOperatorType.SuperiorOrEqual:
                    return ">=";
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
